using UnityEngine;

/// <summary>
/// One ball of the "Z_Bro-Ren_Ball" prefab, which PlayerController pools 14 times. The prefab's
/// Ball_Skill_Controller flies the ball, explodes it on the boss (its Player_Skill tag is what
/// Boss_Collider_Check sees) and parks it at (100, 100); this starts it from its spawn point.
/// </summary>
public class Bro_ren_Ball_Controller : MonoBehaviour
{
    /// <summary>
    /// Fires the ball from the spawn point at the boss, at the speed of the other skill balls.
    /// </summary>
    public void Add_Para_Bro_Ren_Ball(GameObject boss, Vector3 spawn)
    {
        transform.position = spawn;
        GetComponent<Ball_Skill_Controller>().Add_Para_Ball(25, 0, boss.transform.position);
    }
}
