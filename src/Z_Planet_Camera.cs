/*
 * Keeps the camera at a fixed x offset from the player while the controller reports running, and
 * otherwise jitters it randomly around the last followed spot. Begin_Camera_Shaker starts a shake
 * that LateUpdate drains each frame, and End_Camera_Shaker cuts it short.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Z_Planet_Camera : MonoBehaviour {

	public Transform player_Trans;
	public float value_Btween_Player_Camera;
	private Transform this_Trans;

	public Z_PlayerController zz_Player_Con;

	private float power_Shaker;
	private float duration_Shaker;
	private Transform camera_Trans;
	private float slowDow_Amorn_Shaker;
	private bool is_Camera_Shaker_Active;
	private Vector3 start_Position;
	private float intial_Duration;

	private void Awake(){
		this_Trans = GetComponent<Transform> ();

		camera_Trans = transform;

		start_Position = camera_Trans.localPosition;

		intial_Duration = duration_Shaker;
	}


	private void LateUpdate(){

		if (zz_Player_Con.is_Run == true) {

			// Following also refreshes start_Position, so a later shake centres on where the
			// camera stopped.
			this_Trans.position = new Vector3 (player_Trans.position.x + value_Btween_Player_Camera, 0, -10);

			start_Position = new Vector3 (player_Trans.position.x + value_Btween_Player_Camera, 0, -10);

		} else {
		
			if (is_Camera_Shaker_Active == true) {

				if (duration_Shaker > 0) {
					camera_Trans.localPosition = start_Position + Random.insideUnitSphere * power_Shaker;

					duration_Shaker -= Time.deltaTime * slowDow_Amorn_Shaker;
				} else {
					is_Camera_Shaker_Active = false;
					duration_Shaker = intial_Duration;

					camera_Trans.localPosition = start_Position;
				}

			}
		
		}

	}

	public void Begin_Camera_Shaker(float shake_Power, float shake_Duration, float shake_Slow_Down){
		power_Shaker = shake_Power;
		duration_Shaker = shake_Duration;
		slowDow_Amorn_Shaker = shake_Slow_Down;

		is_Camera_Shaker_Active = true;
	}

	public void End_Camera_Shaker(){
		// A slow-down of 1000 drains about 16 seconds of duration per frame at 60 fps, so the
		// shake ends within a frame or so.
		slowDow_Amorn_Shaker = 1000;
	}

}
