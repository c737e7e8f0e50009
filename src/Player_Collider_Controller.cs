/*
 * Turns 2D trigger contacts from boss attacks into player damage. Each recognised tag fires the
 * hit animation and passes PlayerController a code from 2 to 6 plus an amount from
 * Boss_Controller.boss_Dame. Any other tag is ignored.
 */
using UnityEngine;

public class Player_Collider_Controller : MonoBehaviour {

	public PlayerController player_Control;
	Animator effect_Ani;

	// Use this for initialization
	void Awake () {
		// Awake caches the Animator on this object, since every hit uses it.
		effect_Ani = GetComponent<Animator>();
	}

	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "Boss_Nomar_Attack") { // boss nomal attack
			effect_Ani.SetTrigger ("Player_Hit_Active");
			player_Control.Add_Dame_Player_Hit_Dame (2, Boss_Controller.boss_Dame);	
		}				
		if (other.tag == "Boss_Attack_4") {
			effect_Ani.SetTrigger ("Player_Hit_Active");
			player_Control.Add_Dame_Player_Hit_Dame (3, Boss_Controller.boss_Dame);		
			}
		if(other.tag == "Boss_Skill_1"){
			effect_Ani.SetTrigger ("Player_Hit_Active");
			// This skill deals four times the base damage and Boss_Skill_3 deals six times, so a
			// base of 10 gives 40 and 60.
			player_Control.Add_Dame_Player_Hit_Dame (4,Boss_Controller.boss_Dame*4);
			}
		if(other.tag == "Boss_Skill_2"){
			effect_Ani.SetTrigger ("Player_Hit_Active");
			player_Control.Add_Dame_Player_Hit_Dame (5,Boss_Controller.boss_Dame);
			}
		if(other.tag == "Boss_Skill_3"){
			effect_Ani.SetTrigger ("Player_Hit_Active");
			player_Control.Add_Dame_Player_Hit_Dame (6,Boss_Controller.boss_Dame*6);
			}
	}
}
