/*
 * Handles hits on the boss. Each player attack tag sends a damage code to
 * Boss_Controller.Add_Dame_Player_Hit_Boss and plays an effect animation. Ordinary attacks and the
 * first skill first roll for a shield that blocks their damage. While the shield is up, those hits
 * deal nothing, the second skill still deals damage, and the third skill deals damage and breaks
 * the shield. End_Effect and End_Shield return the effect animator to idle, and End_Shield also
 * drops the shield.
 */
using UnityEngine;
using UnityEngine.UI;

public class Boss_Collider_Check : MonoBehaviour
{
    public Boss_Controller boss_Control;
    Animator effect_Ani;
    int random_Shield_Effect_Add;
    bool is_Shield;
    /// <summary>
    /// Awake replaces any assigned array with three entries of 2. Entry 0 sets the roll for
    /// Player_Attack, entry 1 for Player_Attack_4, and entry 2 for Player_Skill_1.
    /// </summary>
    public int[] number_Random_Shield;
    private void Awake()
    {
        effect_Ani = GetComponent<Animator>();
        is_Shield = false;
        number_Random_Shield = new int[3];
        number_Random_Shield[0] = 2;
        number_Random_Shield[1] = 2;
        number_Random_Shield[2] = 2;
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag=="Player_Attack_Combo")
        {
            if (is_Shield)
                return;
            effect_Ani.SetTrigger("Hit_Nomar_Dame");
            boss_Control.Add_Dame_Player_Hit_Boss(0);
        }
        if(other.tag=="Player_Attack")
        {
            if(!is_Shield)
            {
                // The int overload of Random.Range excludes its maximum, so the roll can reach 2
                // only when the entry is 3 or more. With 4 the roll yields 1 to 3, a one in three
                // shield chance.
                random_Shield_Effect_Add = Random.Range(1, number_Random_Shield[0]);
                if(random_Shield_Effect_Add==2)
                {
                    is_Shield = true;
                    effect_Ani.SetTrigger("Hit_Shield");

                }
            }
            if(!is_Shield)
            {
                effect_Ani.SetTrigger("Hit_Nomar_Dame");
                boss_Control.Add_Dame_Player_Hit_Boss(3);
            }
        }
        if(other.tag=="Player_Attack_4")
        {
            if (!is_Shield)
            {
                random_Shield_Effect_Add = Random.Range(1, number_Random_Shield[1]);
                if (random_Shield_Effect_Add == 2)
                {
                    is_Shield = true;
                    effect_Ani.SetTrigger("Hit_Shield");

                }
            }
            if (!is_Shield)
            {
                boss_Control.Add_Dame_Player_Hit_Boss(4);
                effect_Ani.SetTrigger("Hit_Nomar_Dame");
            }
        }
        if (other.tag == "Player_Skill_1")
        {
            if (!is_Shield)
            {
                random_Shield_Effect_Add = Random.Range(1, number_Random_Shield[2]);
                if (random_Shield_Effect_Add == 2)
                {
                    is_Shield = true;
                    effect_Ani.SetTrigger("Hit_Shield");

                }
            }
            if (!is_Shield)
            {
                boss_Control.Add_Dame_Player_Hit_Boss(5);
                effect_Ani.SetTrigger("Hit_Nomar_Dame");
            }
        }
        if(other.tag=="Player_Skill_2")
        {   
            // Damage is applied before the shield check, so this skill hurts the boss even through
            // a shield; the early return only skips the hit effect.
            boss_Control.Add_Dame_Player_Hit_Boss(6);
            if (is_Shield)
                return;
            else
            {
                effect_Ani.SetTrigger("Hit_Nomar_Dame");

            }
        }
        if(other.tag=="Player_Skill_3")
        {
            boss_Control.Add_Dame_Player_Hit_Boss(7);
            if(is_Shield)
            {
                effect_Ani.SetTrigger("Shield_Breack");
                is_Shield = false;
            }    
            else
                effect_Ani.SetTrigger("Hit_Nomar_Dame");

        }

    }
    public void End_Effect()
    {
        effect_Ani.SetTrigger("Hit_Idle");
    }
    public void End_Shield()
    {
        effect_Ani.SetTrigger("Hit_Idle");
        is_Shield = false;
    }
}
