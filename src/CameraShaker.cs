/*
 * Shakes the object's transform around a rest position for a limited time. Begin_Camera_Shaker
 * sets the strength, length and decay rate, and Update applies a random offset each frame until
 * that time runs out. When it does, Update restores the rest position. End_Camera_Shaker cuts a
 * shake short by making the time drain very fast.
 */
using UnityEngine;

public class CameraShaker : MonoBehaviour {
	
    float power_Shaker;
    float duration_Shaker;
    
	Transform camera_Trans;
	float slowDow_Amorn_Shaker;
	bool is_Camera_Shaker_Active;
	Vector3 start_Position;
	float intial_Duration;

	// Use this for initialization
	void Start () {
		camera_Trans = gameObject.transform;
		start_Position = camera_Trans.localPosition;
		intial_Duration = duration_Shaker;

		if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 2) {
			
			start_Position = camera_Trans.localPosition;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// In mode 1 the rest position is re-read every frame, so the shake centres on wherever the
		// camera currently is.
		if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 1) {
			
			start_Position = camera_Trans.localPosition;
		}

		if(is_Camera_Shaker_Active)
		{
			if(duration_Shaker>0)
			{
				camera_Trans.localPosition = start_Position + Random.insideUnitSphere * power_Shaker;
				// Time falls by deltaTime times the decay rate: a 0.5 duration with rate 1 lasts
				// about half a second, and with rate 2 about a quarter.
				duration_Shaker -= Time.deltaTime * slowDow_Amorn_Shaker;
			}
			else
			{
				is_Camera_Shaker_Active = false;
				duration_Shaker = intial_Duration;
				camera_Trans.localPosition = start_Position;
			}
		}
	}
	
	public void Begin_Camera_Shaker(float shake_Power, float shake_Duration, float shake_Slow_Down)
	{
        power_Shaker = shake_Power;
        duration_Shaker = shake_Duration;
        slowDow_Amorn_Shaker = shake_Slow_Down;
        is_Camera_Shaker_Active = true;
	}

	public void End_Camera_Shaker()
	{
		// At 1000 per second, one 0.016 s frame removes 16 units, so almost any remaining duration
		// ends on the next frame.
		slowDow_Amorn_Shaker = 1000.0f;
	}
}
