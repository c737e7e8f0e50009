/*
 * Keeps the camera a fixed x offset from the player while the controller reports running, and
 * otherwise plays a random shake around the last followed point. Begin_Camera_Shaker arms the
 * shake, LateUpdate plays and drains it, and End_Camera_Shaker cuts it short.
 */
using UnityEngine;

public class Z_Camera : MonoBehaviour {

    public Transform player_Trans;
    public float value_Btween_Player_Camera;
    private Transform this_Trans;
    public ZZ_Player_Boss zz_Player_Con;

    private float power_Shaker;
    private float duration_Shaker;
    private float slowDow_Amorn_Shaker;
    private bool is_Camera_Shaker_Active;
    private Vector3 start_Position;
    private Transform camera_Trans;
    private float intial_Duration;

    void Awake() {
        this_Trans = GetComponent<Transform>();

        camera_Trans = gameObject.transform;
        start_Position = camera_Trans.localPosition;
        intial_Duration = duration_Shaker;
    }


    void LateUpdate() {        
        if (zz_Player_Con.is_Run) {
            // Only x tracks the player; y stays 0 and z stays -10, and start_Position is refreshed
            // so a later shake centers on this point.
            this_Trans.position = new Vector3(player_Trans.position.x + value_Btween_Player_Camera, 0, -10);

            start_Position = new Vector3(player_Trans.position.x + value_Btween_Player_Camera, 0, -10);
        }
        else {
            // A shake armed while running waits here until running stops.
            if (is_Camera_Shaker_Active) {
                if (duration_Shaker > 0) {
                    camera_Trans.localPosition = start_Position + Random.insideUnitSphere *
                                                 power_Shaker;
                    // Duration drains at deltaTime times the slowdown rate; for example,
                    // shake_Duration = 1 and shake_Slow_Down = 2 ends the shake after about 0.5 seconds.
                    duration_Shaker -= Time.deltaTime * slowDow_Amorn_Shaker;
                }
                else {
                    is_Camera_Shaker_Active = false;
                    duration_Shaker = intial_Duration;
                    // Snaps back to the rest point so no random offset is left behind.
                    camera_Trans.localPosition = start_Position;
                }
            }
        }
    }




    public void Begin_Camera_Shaker(float shake_Power, float shake_Duration, float shake_Slow_Down) {
        power_Shaker = shake_Power;
        duration_Shaker = shake_Duration;
        slowDow_Amorn_Shaker = shake_Slow_Down;
        is_Camera_Shaker_Active = true;
    }

    public void End_Camera_Shaker() {
        // With a drain rate of 1000, a frame of 0.016 seconds removes 16 units of duration, so the
        // shake ends almost at once.
        slowDow_Amorn_Shaker = 1000;
    }

}
