/*
 * Fires a projectile in a straight line to a set world point. It plays an explode animation when
 * it arrives there or when it hits the chosen side's colliders, then parks off-screen and
 * deactivates. Speed and target start at zero, so Add_Para_Ball must be called before the ball
 * moves. Update moves it each frame, OnTriggerEnter2D stops it early, and End_Ball_Exploy clears
 * its state so the object can be enabled again.
 */
using UnityEngine;


public class Ball_Skill_Controller : MonoBehaviour
{
    Animator ani;
    float speed;
    Vector3 target_Objec;
    /// <summary>
    /// Chooses which side the ball can hit: 5 makes it explode on player colliders and skills, 10
    /// on boss colliders and skills, and any other value leaves only the wall check.
    /// </summary>
    public int boss_Player_Ball_Skill;

    /// <summary>
    /// Set when the explode trigger fires, so the arrival check in Update does not fire it again on
    /// every later frame.
    /// </summary>
    bool is_Exploy_Ball;
    private void Awake()
    {
        ani = GetComponent<Animator>();
        is_Exploy_Ball = false;
    }
    /// <summary>
    /// ball_Speed is the speed in units per second, angle_Z is the z rotation in degrees, and
    /// target_Pos is the world point the ball flies to.
    /// </summary>
    public void Add_Para_Ball( float ball_Speed, float angle_Z, Vector3 target_Pos)
    {
        speed = ball_Speed;
        target_Objec = target_Pos;
        // Overwrites the whole rotation, so any x and y rotation becomes zero.
        transform.eulerAngles = Vector3.forward * angle_Z;
    }
    private void Update()
    {
        // MoveTowards never overshoots. With speed 6 and a 0.02 s frame the ball moves at most
        // 0.12 units, and once it is within that step it lands exactly on the target, which lets
        // the equality check below succeed.
        transform.position = Vector3.MoveTowards(transform.position, target_Objec, speed * Time.deltaTime);
        if (is_Exploy_Ball)
            return;
        if(transform.position== target_Objec)
        {
            ani.SetTrigger("Ball_Exploy");
            speed = 0;
            is_Exploy_Ball = true;

        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag=="Wall")
        {
            // A wall hit skips the explosion: the ball goes straight to the parking point and the
            // animator returns to its run state.
            transform.position = new Vector3(100, 100, 0);
            ani.SetTrigger("Ball_Run");
            gameObject.SetActive(false);
            speed = 0;

        }
        if(boss_Player_Ball_Skill==5)
        {

            if(other.tag=="Player_Collider")
            {
                ani.SetTrigger("Ball_Exploy");
                speed = 0;
                is_Exploy_Ball = true;
            }
            if (other.tag == "Player_Skill_1")
            {
                ani.SetTrigger("Ball_Exploy");
                speed = 0;
                is_Exploy_Ball = true;
            }
            if (other.tag == "Player_Skill_2")
            {
                ani.SetTrigger("Ball_Exploy");
                speed = 0;
                is_Exploy_Ball = true;
            }
            if (other.tag == "Player_Skill_3")
            {
                ani.SetTrigger("Ball_Exploy");
                speed = 0;
                is_Exploy_Ball = true;
            }
            if (other.tag == "Player_Attack_4")
            {
                ani.SetTrigger("Ball_Exploy");
                speed = 0;
                is_Exploy_Ball = true;
            }
        }
        if(boss_Player_Ball_Skill==10)
        {
            if (other.tag == "Boss_Collider")
            {
                ani.SetTrigger("Ball_Exploy");
                speed = 0;
                is_Exploy_Ball = true;
            }
            if (other.tag == "Boss_Skill_1")
            {
                ani.SetTrigger("Ball_Exploy");
                speed = 0;
                is_Exploy_Ball = true;
            }
            if (other.tag == "Boss_Skill_2")
            {
                ani.SetTrigger("Ball_Exploy");
                speed = 0;
                is_Exploy_Ball = true;
            }
        }
    }
    public void End_Ball_Exploy()
    {
        transform.position = new Vector3(100, 100, 0);
        ani.SetTrigger("Ball_Run");
        gameObject.SetActive(false);
        is_Exploy_Ball = false;
        speed = 0;
    }
}
