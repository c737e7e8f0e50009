using UnityEngine;

/// <summary>
/// One ball of the "Z_Bro-Ren_Ball" prefab, which PlayerController pools 14 times. Like
/// Ball_Skill_Controller it flies, explodes on a hit (its Player_Skill tag is what
/// Boss_Collider_Check sees) and parks itself at (100, 100), but it starts from its spawn point and
/// follows the boss.
/// </summary>
public class Bro_ren_Ball_Controller : MonoBehaviour
{
    Animator ani;
    float speed;
    GameObject boss_Object;
    bool is_Exploy_Ball;

    private void Awake()
    {
        ani = GetComponent<Animator>();
        is_Exploy_Ball = false;
    }

    /// <summary>
    /// Fires the ball from the spawn point at the boss, at the speed of the other skill balls.
    /// </summary>
    public void Add_Para_Bro_Ren_Ball(GameObject boss, Vector3 spawn)
    {
        boss_Object = boss;
        transform.position = spawn;
        speed = 25;
    }

    private void Update()
    {
        if (is_Exploy_Ball)
            return;
        transform.position = Vector3.MoveTowards(transform.position, boss_Object.transform.position, speed * Time.deltaTime);
        if (transform.position == boss_Object.transform.position)
        {
            ani.SetTrigger("Ball_Exploy");
            speed = 0;
            is_Exploy_Ball = true;
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Wall")
        {
            End_Ball_Exploy();
        }
        if (other.tag == "Boss_Collider")
        {
            ani.SetTrigger("Ball_Exploy");
            speed = 0;
            is_Exploy_Ball = true;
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
