/*
 * Runs one boss enemy. Awake finds the game controller, player, camera and hit-effect objects,
 * builds a pool of six projectiles and one large projectile, and resets the state flags.
 * Add_Ability_Boss then sets health, damage, energy and timings for the current mode. Each frame,
 * FixedUpdate turns the boss toward the player, Update either steers a scripted combo path or
 * makes weighted random choices against the energy meter, and LateUpdate clamps the position.
 * Animator events and other scripts call the public methods to end attacks, fire projectiles, play
 * sounds, apply the player's hits and move through combo stages, all through shared flags such as
 * isAttack, is_End_Attack, isHurt_Boss and is_Lock_Angle.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;


public class Boss_Controller : MonoBehaviour {
    /// <summary>
    /// Set the first time Check_Boss_Idle runs the death sequence, so that path cannot run it a
    /// second time.
    /// </summary>
    private bool is_Check_Idle_Death_Boss;
	/// <summary>
	/// Roll from 0 to 299 used only in tutorial mode 2, so a boss near a wall has a 1 in 300 chance
	/// per frame of being moved across the arena.
	/// </summary>
	int random_Tutorial_Boss_Tranform;
	public AudioSource audi_Saiyan_Boss;
	public  bool is_Has_partical_Effect;
	public GameObject saiyan_Partial_Object;


	/// <summary>
	/// Value from 1 to 3 that picks which finisher trigger the player's animator gets at the end of
	/// combo 3.
	/// </summary>
	public int random_Combo_3_Stage;
	/// <summary>
	/// True from Add_Dash_Skill until End_Dash_Boss_2. While it is set, Add_Dame_Player_Hit_Boss
	/// returns at once, so the player cannot hurt a dashing boss.
	/// </summary>
	public bool is_Boss_Dash;
	/// <summary>
	/// The two skill-wait bounds and the idle-roll interval are set per mode in Add_Ability_Boss.
	/// Most random cooldowns in Update are drawn between the two wait bounds.
	/// </summary>
	float time_Random_Wait_Skill_1;
	float time_Random_Wait_Skill_2;
	float time_Random_Idle;
	/// <summary>
	/// Guard roll for one player hit. Only a result of 2 raises the guard, so the range passed to
	/// Random.Range sets the odds for each hit type.
	/// </summary>
	int defe_Random_Score;
	bool is_Boss_Defe;
	/// <summary>
	/// Unnormalized knockback direction from the player to the boss. OnTriggerEnter2D flips one
	/// component when the boss hits a wall, so the bounce keeps speed 25.
	/// </summary>
	float hurt_Vector_X;
	float hurt_Vector_Y;
	bool is_Fly_Hurt;
	Vector3 fly_Vector;
	/// <summary>
	/// Ranged-skill reach. When the player is farther than this, the roll that would use Skill_1
	/// falls back to a teleporting blade attack. The second value does the same for Skill_1_2 in
	/// mode 2.
	/// </summary>
	public float skill_1_Distan_Need;
	public float skill_1_2_Distan_Need;
	/// <summary>
	/// Holds the latest decision roll, either 1 to 100 (the far-range brackets) or 1 to 5 / 1 to 4
	/// (the close-range switches).
	/// </summary>
	int state_Boss_Player;
	/// <summary>
	/// Cleared when the boss enters attack range or is hit. While it is false, the far-range branch
	/// rolls for a move instead of chasing, and some rolls set it back to true.
	/// </summary>
	bool is_Run_To_Player;
	int random_Number_1;


	/// <summary>
	/// Integer energy shown as "N%". It starts at 150. Skills subtract from it, Saiyan_Power
	/// charging refills it, and max_Power_Enegi caps it.
	/// </summary>
	public int current_Power_Enegi;
	Text boss_Power_Text;
	/// <summary>
	/// Energy cap, set in the inspector. Add_Ability_Boss also uses it to choose the charge rate,
	/// so values other than 250 to 500 in steps of 50 charge at 1 per frame.
	/// </summary>
	public int max_Power_Enegi;
	bool is_Saiyan_Power;
	public float b_Incre_Power_Enegi;
	/// <summary>
	/// Float copy of the energy used while charging, so fractional rates survive the cast to int.
	/// Example: at rate 1.2 from 150 it goes 151.2, 152.4, 153.6 while the shown value reads 151,
	/// 152, 153.
	/// </summary>
	float raw_Current_Power_Enegi;

	float distan;

	/// <summary>
	/// Swings done in the current blade attack, compared with number_Blade_Attack in
	/// End_Balde_Attack. number_Blade_Attack is also reused as the direction roll in
	/// Add_Dash_Skill, and 0 means a single teleporting strike handled by Check_Blade_Attack.
	/// </summary>
	int current_Number_Blade_Attack;
	int number_Blade_Attack;
	/// <summary>
	/// When true, Update returns before any movement or decision until the next idle roll clears
	/// it.
	/// </summary>
	bool is_Idle_Boss;
	float time_Idle_Boss;
	int random_Idle_Boss;

	/// <summary>
	/// Shared hit-spark spawner, found by tag. Each hit passes it a position, an effect index and a
	/// random z rotation.
	/// </summary>
	GameObject hit_Attack_Effect_Object;
	Effect_Controller hit_Attack_Effect_Contro;
	float angle;
	CameraShaker camera_Boss_Shaker;


	AudioSource audi_Boss;
	public AudioClip[] clip_Audi_Boss;

	/// <summary>
	/// Projectile pool. number_Ball_Skill fixes its size at 6, and score_Ball is the next slot to
	/// fire, wrapping back to 0.
	/// </summary>
	int number_Ball_Skill;
	GameObject ball_Skill_Peafabs;
	GameObject[] ball_Object;
	Ball_Skill_Controller[] ball_Con;
	int score_Ball;
	/// <summary>
	/// Resources path of the pooled projectile prefab. It is read in Awake, so it must be set in
	/// the inspector before the object wakes.
	/// </summary>
	public string name_Ball_Skill_2;

	GameObject game_Object;
	GameController game_Controll;

	GameObject player_Object;
	PlayerController player_Contro;
	public Animator player_Ani;


	Animator ani;
	Rigidbody2D rb;
	/// <summary>
	/// Combo-path state. While is_Get_Combo_Player_Active is set, Update moves the boss first to
	/// begin_Combo_Vector and then to combo_Vector at speed_Combo. On arrival it calls the step
	/// method for the player's current combo.
	/// </summary>
	public  bool is_Get_Combo_Player_Active;
	public  Vector3 combo_Vector;
	float speed_Combo;
	public Vector3 begin_Combo_Vector;
	public bool is_Combo_Camera;

	/// <summary>
	/// Stage counter for combo 1, from 0 to 5. Add_Combo_1_Vector reads it and advances it, so it
	/// already points at the next stage when Add_player_Combo_1_Animation reads it.
	/// </summary>
	public int number_Boss_Vector_Combo;
	Vector3 this_Player_LocaScale;

	public bool is_Begin_Combo;
	public bool is_Next_Combo;
	bool player_Left_Or_Right;

	/// <summary>
	/// Stage counter for combo 2 (0, 1, 2, 3, 4). Add_Combo_2_Step_3 switches on it each time the
	/// boss reaches a waypoint.
	/// </summary>
	int player_Combo_2_Step;
	GameObject main_Camera_Pos;
	/// <summary>
	/// Camera position saved at the start of combos 2 and 3, so their waypoints stay fixed even if
	/// the camera moves during the combo.
	/// </summary>
	Vector3 pos_Combo2;
	public int start_heath_Boss;
	int current_Heath_Boss;
	Slider heath_Boss_Slider;
	/// <summary>
	/// Static, so the last boss to call Add_Ability_Boss sets the value for every reader of
	/// Boss_Controller.boss_Dame.
	/// </summary>
	public static int boss_Dame;

	/// <summary>
	/// Cooldown gate. A move sets isAttack and usually clears is_End_Attack. timeAttack only counts
	/// once End_Attack or a similar method sets is_End_Attack again. When it reaches
	/// time_Wait_Attack, isAttack clears and a new move can be chosen.
	/// </summary>
	bool isAttack;
	public float timeAttack;
	float time_Wait_Attack;
	bool is_End_Attack;
	bool is_Lock_Angle;
	public float distance_Attack;
	float speed;


	/// <summary>
	/// While true, Update stops before the idle and decision logic. Combo path movement still runs
	/// because it comes earlier in Update.
	/// </summary>
	public bool isHurt_Boss;
	int hurt_Ani_Score;
	float pos_P_Y;
	/// <summary>
	/// Update does nothing until this is set, by Boss_Begin_Active or by Boss_End_Saiyan_Up after
	/// the power-up intro.
	/// </summary>
	bool isBoss_begin;
	public bool boss_is_Death;

	GameObject boss_Skill_2_Peafabs;
	public string boss_Skill_2_Name;
	GameObject boss_Skill_2_Object;
	Ball_Skill_Controller boss_Skill_2_Con;

	/// <summary>
	/// Displayed combat power, derived from the scaled health and damage in Add_Ability_Boss.
	/// </summary>
	int b_Combat_power_Value;

	/// <summary>
	/// Runs before Add_Ability_Boss and before any frame. The tagged objects must already exist in
	/// the scene, because a missing tag leaves a null that the following GetComponent call
	/// dereferences.
	/// </summary>
	void Awake ()
	{
		ani = GetComponent<Animator> ();
		audi_Boss = GetComponent<AudioSource> ();
		number_Ball_Skill = 6;
		game_Object = GameObject.FindGameObjectWithTag ("GameController");
		game_Controll = game_Object.GetComponent<GameController> ();
	

		hit_Attack_Effect_Object = GameObject.FindGameObjectWithTag ("Effect_Combo_Tag");
		hit_Attack_Effect_Contro = hit_Attack_Effect_Object.GetComponent<Effect_Controller> ();


		main_Camera_Pos = GameObject.FindGameObjectWithTag ("MainCamera");


		player_Object = GameObject.FindGameObjectWithTag ("Player");
		player_Contro = player_Object.GetComponent<PlayerController> ();
		player_Ani = player_Object.GetComponent<Animator> ();
		rb = GetComponent<Rigidbody2D> ();

		camera_Boss_Shaker = Camera.main.GetComponent<CameraShaker> ();


		// Loads the prefabs by name and instantiates them once. Firing a projectile then only
		// moves and reactivates an existing object instead of creating a new one.
		ball_Skill_Peafabs = Resources.Load (name_Ball_Skill_2) as GameObject;
		ball_Object = new GameObject[number_Ball_Skill];
		ball_Con = new Ball_Skill_Controller[number_Ball_Skill];

		for (int i = 0; i < number_Ball_Skill; i++) {
			// Each pooled copy starts at (100, 100) and is moved to the boss when Add_Ball_Skill
			// fires it.
			ball_Object [i] = Instantiate (ball_Skill_Peafabs, new Vector3 (100, 100, 0), Quaternion.identity);
			ball_Con [i] = ball_Object [i].GetComponent<Ball_Skill_Controller> ();
		}

		// skill_2

		boss_Skill_2_Peafabs = Resources.Load (boss_Skill_2_Name) as GameObject;
		// Only one instance of the skill-2 projectile exists, so firing it again moves that same
		// object.
		boss_Skill_2_Object = Instantiate (boss_Skill_2_Peafabs, new Vector3 (100, 100, 0), Quaternion.identity);
		boss_Skill_2_Con = boss_Skill_2_Object.GetComponent<Ball_Skill_Controller> ();

		// Sets the starting state. is_End_Attack starts true and isAttack false, so the first
		// decision can happen as soon as isBoss_begin is set.
		is_Get_Combo_Player_Active = false;
		number_Boss_Vector_Combo = 0;
		speed_Combo = 0;
		player_Combo_2_Step = 0;
		is_Next_Combo = false;
		is_Begin_Combo = false;
		is_Combo_Camera = false;

		time_Idle_Boss = 0;
		is_Idle_Boss = false;

		is_Boss_Dash = false;

		isHurt_Boss = false;
		is_Fly_Hurt = false;
		hurt_Ani_Score = 0;
		is_Run_To_Player = true;
		is_Saiyan_Power = false;
		is_Boss_Defe = false;

		isAttack = false;
		is_End_Attack = true;
		is_Lock_Angle = false;
		speed = 10;
		time_Wait_Attack = 0.3f;
		isBoss_begin = false;
		boss_is_Death = false;
		is_Check_Idle_Death_Boss = false;
	}

	/// <summary>
	/// Scales the base stats for the current mode and challenger number, then fills the UI.
	/// Example: mode 1, challenger 3, boss_Heath 1000 and boss_Dame_ 10 give health 3000 and damage
	/// (int)14.0 = 14. If the challenger number is outside 1 to 4, health keeps its inspector value
	/// and the static damage keeps its last value.
	/// </summary>
	public void Add_Ability_Boss (int boss_Heath,int boss_Dame_,Slider heath_Slider,Text B_Saiyan_Power,Text B_Combat_Power) {
		switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
		case 1:
			switch (game_Controll.score_Spawn_Boss_Challenger) {
			case 1:
				start_heath_Boss = (int)(boss_Heath * 1.5f);
				boss_Dame = boss_Dame_;
				break;
			case 2:
				start_heath_Boss = boss_Heath * 2;
				boss_Dame = (int)(boss_Dame_ * 1.2f);
				break;
			case 3:
				start_heath_Boss = boss_Heath * 3;
				boss_Dame = (int)(boss_Dame_ * 1.4f);
				break;
			case 4:
				start_heath_Boss = boss_Heath * 4;
				boss_Dame = (int)(boss_Dame_ * 1.6f);
				break;
			}
			break;
		case 2:
			start_heath_Boss = (int)(boss_Heath * 1.5f);
			boss_Dame = boss_Dame_;
			break;
		}

		// Example: health 1500 and damage 10 give (int)3750 + 1410 = 5160.
		b_Combat_power_Value = (int)(start_heath_Boss * 2.5f) + (boss_Dame * 141);


		B_Combat_Power.text = string.Empty + b_Combat_power_Value;

		heath_Boss_Slider = heath_Slider;
		boss_Power_Text = B_Saiyan_Power;

		// Energy always restarts at 150 here, whatever max_Power_Enegi is.
		current_Power_Enegi = 150;
		boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";

		switch (max_Power_Enegi) {
		case 250:
			b_Incre_Power_Enegi = 1;
			break;

		case 300:
			b_Incre_Power_Enegi = 1.2f;
			break;

		case 350:
			b_Incre_Power_Enegi = 1.4f;
			break;

		case 400:
			b_Incre_Power_Enegi = 1.6f;
			break;

		case 450:
			b_Incre_Power_Enegi = 1.8f;
			break;

		case 500:
			b_Incre_Power_Enegi = 2;
			break;

		default:
			b_Incre_Power_Enegi = 1;
			break;
		}

		// The slider's maximum is set to the scaled health, so the bar starts full.
		current_Heath_Boss = start_heath_Boss;
		heath_Boss_Slider.maxValue = start_heath_Boss;
		heath_Boss_Slider.value = current_Heath_Boss;

		// Mode 1 uses shorter waits than mode 2 (0.25 to 0.8 s against 0.4 to 1.2 s). Any other
		// mode leaves all three timings at 0.
		switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
		case 1:
			time_Random_Idle = 2.4f;
			time_Random_Wait_Skill_1 = 0.25f;
			time_Random_Wait_Skill_2 = 0.8f;
			break;
		case 2:
			time_Random_Idle = 2.5f;
			time_Random_Wait_Skill_1 = 0.4f;
			time_Random_Wait_Skill_2 = 1.2f;
			break;
			}

	}

	/// <summary>
	/// Runs before the lost/won and death checks, so the particle object keeps following the boss's
	/// y flip even after the fight ends.
	/// </summary>
	void FixedUpdate ()
	{
		if (is_Has_partical_Effect) {
			// Copies the boss's y scale onto the particle object. In mode 1 the boss flips y when
			// it faces left.
			saiyan_Partial_Object.transform.localScale = new Vector3 (1, transform.localScale.y, 1);
		}
		if (game_Controll.isLost_Win) {
			return;
		}
		if (boss_is_Death) {
			return;
		}
		// Mode 1 rotates the whole sprite toward the player. Example: player one unit up and one
		// unit right gives atan2(1, 1) = 45 degrees. When the boss is right of the player the
		// angle passes 90, so y scale -1 keeps the sprite upright.
		switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
		case 1:
			// Attacks set is_Lock_Angle so the boss keeps its aim while the move plays. End_Attack
			// and Add_Unlock_Angle release it.
			if (is_Lock_Angle) {
				return;
			}
			Vector3 vectorToTarget = player_Object.transform.position - transform.position;
			angle = Mathf.Atan2 (vectorToTarget.y, vectorToTarget.x) * Mathf.Rad2Deg;
			transform.rotation = Quaternion.AngleAxis (angle, Vector3.forward);
			if (transform.position.x - player_Object.transform.position.x >=0) {
				transform.localScale = new Vector3 (-1,-1,0);
			} else {
				transform.localScale = new Vector3 (-1, 1, 0);
			}
			break;

		// Mode 2 has no rotation. It only mirrors x so the boss faces the player.
		case 2:
			if (transform.position.x >= player_Object.transform.position.x) {
				transform.localScale = new Vector3 (1, 1, 1);
			}
			if (transform.position.x < player_Object.transform.position.x) {
				transform.localScale = new Vector3 (-1, 1, 1);
			}
			break;
		}
	}

	/// <summary>
	/// Order matters here. The start gate and the death fall come first, then combo path movement,
	/// then the stop checks, the tutorial branch, charging, cooldown, idle roll and finally the
	/// mode-specific decision.
	/// </summary>
	void Update ()
	{
		if (!isBoss_begin) {
			return;
		}
		// Mode 1 death fall. With no player combo running, the dead boss sinks at 10 units per
		// second to y -13 and the win panel is requested when it arrives. LateUpdate skips its y
		// clamp in this same state, so the boss can pass -6.8.
		if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 1 && boss_is_Death && !player_Contro.is_Combo_Active) {
			transform.position = Vector3.MoveTowards (transform.position, new Vector3 (transform.position.x, -13 , 0), 10 * Time.deltaTime);
			if ( transform.position == new Vector3 (transform.position.x, -13 , 0)) {
				game_Controll.Win_Lose_Game_Panel_Fun (true);
			}
		}
		// Combo path movement runs before the death and hurt checks, so a killing blow in the
		// middle of a combo still finishes the path. It relies on MoveTowards landing exactly on
		// the target so that the equality tests succeed.
		if (is_Get_Combo_Player_Active) {
			if (!is_Next_Combo) {
				return;
			}
			// First leg. On reaching begin_Combo_Vector during combo 1, the player is moved and
			// its animation advanced to match the stage.
			if (!is_Begin_Combo) {
				transform.position = Vector3.MoveTowards (transform.position, begin_Combo_Vector, speed_Combo * Time.deltaTime);
				if (transform.position == begin_Combo_Vector) {
					is_Begin_Combo = true;
					if (player_Contro.player_Combo == 1) {
						Add_player_Combo_1_Animation ();
					}
				}
			} else {
				// Second leg. On arrival it stops, resets the legs and hands control to the step
				// method for the player's combo number. Movement resumes only when is_Next_Combo
				// is set true again.
				transform.position = Vector3.MoveTowards (transform.position, combo_Vector, speed_Combo * Time.deltaTime);
				if (transform.position == combo_Vector) {
					is_Next_Combo = false;
					is_Begin_Combo = false;
					if (player_Contro.player_Combo == 1) {
						Add_Combo_1_Vector ();
					}
					if (player_Contro.player_Combo == 2) {
						Add_Combo_2_Step_3 ();
					}
					if (player_Contro.player_Combo == 3) {
						Add_Combo_3_Step_2 ();
					}
				}
			}
		}

		if (game_Controll.isLost_Win) {
			return;
		}
		if (boss_is_Death) {
			return;
		}
		if (isHurt_Boss) {
			return;
		}
		// In the tutorial the boss makes no decisions. In mode 2, a boss beyond x ±10.5 can jump
		// to the other side. Example: x 10.8 moves it to (-4, -2.5).
		if (UIButton.tutorial_GameMore) {
			if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 2) {
				if (transform.position.x <= -10.5f || transform.position.x >=10.5f) {
					random_Tutorial_Boss_Tranform = Random.Range (0, 300);
					if (random_Tutorial_Boss_Tranform == 1) {
						if(transform.position.x >= 0){
							transform.position =new Vector3 (-4,-2.5f,0);
						}else
							{
								transform.position =new Vector3 (4 , -2.5f, 0);
							}
					}
				}
			}
			return;
		}

		// Charging takes over the whole frame. Energy rises by b_Incre_Power_Enegi per frame, not
		// per second, until it passes the cap, and on the next frame it is set to the cap and the
		// attack ends. Example: cap 300 at rate 1.2 from 150 takes about 126 frames.
		if (is_Saiyan_Power) {
			if (current_Power_Enegi <= max_Power_Enegi) {
				raw_Current_Power_Enegi = raw_Current_Power_Enegi + b_Incre_Power_Enegi;
				current_Power_Enegi = (int)raw_Current_Power_Enegi;
			} else {
				is_Saiyan_Power = false;
				End_Attack ();
				current_Power_Enegi = max_Power_Enegi;
				time_Wait_Attack = time_Random_Wait_Skill_2;
				audi_Saiyan_Boss.Stop ();
			}
			boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
			return;
		}

		if (isAttack&&is_End_Attack) {
			// Thoi gian kiem tra vung danh
			timeAttack += Time.deltaTime;
			// Example: after Skill_1 in mode 1 with a wait of 0.5, the next decision comes 0.5 s
			// after End_Attack sets is_End_Attack, not 0.5 s after the move started.
			if (timeAttack >=time_Wait_Attack) {
				isAttack = false;
				timeAttack = 0;
			}
		}



		// The idle timer only runs between attacks, so a long animation does not use up the idle
		// interval.
		if (is_End_Attack) {
			time_Idle_Boss += Time.deltaTime;
		}

		// Each interval, a roll from 1 to 5 makes the boss idle with a 1 in 5 chance. An idle boss
		// stays idle until the next roll, time_Random_Idle seconds later.
		if (time_Idle_Boss >= time_Random_Idle) {
			random_Idle_Boss = Random.Range (1, 6);
			if (random_Idle_Boss == 5) {
				is_Idle_Boss = true;
                ani.SetBool ("Run", false);
			} else {
				is_Idle_Boss = false;

			}
			time_Idle_Boss = 0;
		}

		if (is_Idle_Boss) {
			return;
		}

		// Distance to the player chooses between the chase/ranged branch and the close-range
		// branch.
		distan = Vector2.Distance (transform.position, player_Object.transform.position);
		switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
		case 1:
			// Far range. While is_Run_To_Player is true the boss chases at speed 10. Otherwise,
			// between attacks, it rolls 1 to 100 in the bracket for its energy. The energy
			// brackets are checked in order, but each move only lowers energy, so at most one
			// bracket acts per decision.
			if (distan > distance_Attack) {
				if (is_Run_To_Player) {
					transform.position = Vector3.MoveTowards (transform.position,
						player_Object.transform.position, speed * Time.deltaTime);
					ani.SetBool ("Run", true);
				} else {
					ani.SetBool ("Run", false);
					if (!isAttack) {

						// Below 50 energy: 1 to 29 chase again, 30 to 39 single teleport blade
						// (costs 20), 40 to 100 charge Saiyan_Power, which does not spend energy.
						if (current_Power_Enegi < 50) {
							state_Boss_Player = Random.Range (1, 101);
							if (state_Boss_Player >= 1 && state_Boss_Player < 30) {
								is_Run_To_Player = true;
							}
							if (state_Boss_Player >= 30 && state_Boss_Player < 40) {
								ani.SetTrigger ("Blade Attack");
								isAttack = true;
								time_Wait_Attack = 0.1f;
								is_End_Attack = false;
								number_Blade_Attack = 0;
								current_Power_Enegi = current_Power_Enegi - 20;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							}

							if (state_Boss_Player >= 40) {
								ani.SetTrigger ("Saiyan_Power");
								raw_Current_Power_Enegi = current_Power_Enegi;
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
								is_Saiyan_Power = true;
								audi_Saiyan_Boss.Stop ();
								audi_Saiyan_Boss.Play ();
							}
						}

						// From 50 to 199 energy: 1 to 39 chase, 40 to 54 Skill_2 (costs 100, or a
						// charge if energy is under 100), 55 to 59 charge, 60 to 69 one or two
						// blade swings, 70 to 79 Skill_1 or a teleport blade, 80 to 100 a pause.
						if (current_Power_Enegi >= 50 && current_Power_Enegi < 200) {
							state_Boss_Player = Random.Range (1, 101);
							if (state_Boss_Player >= 1 && state_Boss_Player < 40) {
								is_Run_To_Player = true;
							}
							if (state_Boss_Player >= 40 && state_Boss_Player < 55) {
								if (current_Power_Enegi >= 100) {
									ani.SetTrigger ("Skill_2");
									isAttack = true;
									time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
										time_Random_Wait_Skill_2);
									is_End_Attack = false;
									current_Power_Enegi = current_Power_Enegi - 100;
									boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
								} else {
									ani.SetTrigger ("Saiyan_Power");
									raw_Current_Power_Enegi = current_Power_Enegi;
									isAttack = true;
									time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
										time_Random_Wait_Skill_2);
									is_End_Attack = false;
									is_Saiyan_Power = true;
									audi_Saiyan_Boss.Stop ();
									audi_Saiyan_Boss.Play ();
								}
							}
							if (state_Boss_Player >= 55 && state_Boss_Player < 60) {
								ani.SetTrigger ("Saiyan_Power");
								raw_Current_Power_Enegi = current_Power_Enegi;
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
									time_Random_Wait_Skill_2);
								is_End_Attack = false;
								is_Saiyan_Power = true;
								audi_Saiyan_Boss.Stop ();
								audi_Saiyan_Boss.Play ();
							}

							if (state_Boss_Player >= 60 && state_Boss_Player < 70) {
								ani.SetTrigger ("Blade Attack");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
								is_Lock_Angle = true;
								// Random.Range with int bounds excludes the upper bound, so this
								// gives 1 or 2 swings. The above-200 bracket uses (1, 4) for 1 to
								// 3.
								number_Blade_Attack = Random.Range (1, 3);
								current_Power_Enegi = current_Power_Enegi - 20;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							}

							if (state_Boss_Player >= 70 && state_Boss_Player < 80) {
								// Skill_1 only runs within skill_1_Distan_Need. Otherwise the roll
								// becomes a blade attack with count 0, which Check_Blade_Attack
								// turns into a teleport next to the player.
								if (distan <= skill_1_Distan_Need) {
									ani.SetTrigger ("Skill_1");
									isAttack = true;
									is_Lock_Angle = true;
									time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
										time_Random_Wait_Skill_2);
									is_End_Attack = false;
									current_Power_Enegi = current_Power_Enegi - 50;
									boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
								} else {
									ani.SetTrigger ("Blade Attack");
									isAttack = true;
									time_Wait_Attack = 0.1f;
									is_End_Attack = false;
									number_Blade_Attack = 0;
									current_Power_Enegi = current_Power_Enegi - 20;
									boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
								}
							}
							// A pause. is_End_Attack stays true, so the cooldown of
							// time_Random_Wait_Skill_2 starts at once and nothing is played.
							if (state_Boss_Player >= 80 && state_Boss_Player < 101) {
								isAttack = true;
								time_Wait_Attack = time_Random_Wait_Skill_2;
								is_End_Attack = true;
							}
						}

						// At 200 energy or more the brackets add Skill_3 (45 to 54, costs 200) and
						// allow up to three blade swings. The run and pause shares stay similar.
						if (current_Power_Enegi >= 200) {
							state_Boss_Player = Random.Range (1, 101);
							if (state_Boss_Player >= 1 && state_Boss_Player < 35) {
								is_Run_To_Player = true;
							}
							if (state_Boss_Player >= 35 && state_Boss_Player < 45) {
								ani.SetTrigger ("Skill_2");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
								current_Power_Enegi = current_Power_Enegi - 100;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							}
							if (state_Boss_Player >= 45 && state_Boss_Player < 55) {
								ani.SetTrigger ("Skill_3");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
								is_Lock_Angle = true;
								current_Power_Enegi = current_Power_Enegi - 200;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							}

							if (state_Boss_Player >= 55 && state_Boss_Player < 65) {
								ani.SetTrigger ("Blade Attack");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
								is_Lock_Angle = true;
								number_Blade_Attack = Random.Range (1, 4);
								current_Power_Enegi = current_Power_Enegi - 20;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							}

							if (state_Boss_Player >= 65 && state_Boss_Player < 80) {
								if (distan <= skill_1_Distan_Need) {
									ani.SetTrigger ("Skill_1");
									isAttack = true;
									time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
										time_Random_Wait_Skill_2);
									is_End_Attack = false;
									is_Lock_Angle = true;
									current_Power_Enegi = current_Power_Enegi - 50;
									boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
								} else {
									ani.SetTrigger ("Blade Attack");
									isAttack = true;
									time_Wait_Attack = 0.1f;
									is_End_Attack = false;
									number_Blade_Attack = 0;
									current_Power_Enegi = current_Power_Enegi - 20;
									boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
								}
							}
							if (state_Boss_Player >= 80 && state_Boss_Player < 101) {
								isAttack = true;
								time_Wait_Attack = time_Random_Wait_Skill_2;
								is_End_Attack = true;
							}
						}
					}
				}
			} else {
				// Close range in mode 1. The boss stops and, between attacks, rolls 1 to 5 for a
				// melee attack, Skill_1, a pause or a charge. Low energy replaces Skill_1 with a
				// charge or a pause.
				is_Run_To_Player = false;
				ani.SetBool ("Run", false);

				if (!isAttack) {
					state_Boss_Player = Random.Range (1, 6);
					switch (state_Boss_Player) {
					case 1:
						ani.SetTrigger ("Attack");

						isAttack = true;
						time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
						is_End_Attack = false;
						is_Lock_Angle = true;
						break;

					case 2:
						if (current_Power_Enegi >= 50) {
							ani.SetTrigger ("Skill_1");
							isAttack = true;
							time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
							is_End_Attack = false;
							is_Lock_Angle = true;
							current_Power_Enegi = current_Power_Enegi - 50;
							boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
						} else {
							ani.SetTrigger ("Saiyan_Power");
							raw_Current_Power_Enegi = current_Power_Enegi;
							isAttack = true;
							time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
							is_End_Attack = false;
							is_Saiyan_Power = true;
							audi_Saiyan_Boss.Stop ();
							audi_Saiyan_Boss.Play ();
						}
						break;

					case 3:
						isAttack = true;
						time_Wait_Attack = time_Random_Wait_Skill_2;
						is_End_Attack = true;
						break;

					case 4:
						if (current_Power_Enegi < 50) {
							ani.SetTrigger ("Saiyan_Power");
							raw_Current_Power_Enegi = current_Power_Enegi;
							isAttack = true;
							time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
							is_End_Attack = false;
							is_Saiyan_Power = true;
							audi_Saiyan_Boss.Stop ();
							audi_Saiyan_Boss.Play ();
						} else {
							ani.SetTrigger ("Attack");
							isAttack = true;
							time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
							is_End_Attack = false;
							is_Lock_Angle = true;

						}
						break;

					case 5:
						if (current_Power_Enegi >= 50) {
							ani.SetTrigger ("Skill_1");
							isAttack = true;
							time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
							is_End_Attack = false;
							is_Lock_Angle = true;
							current_Power_Enegi = current_Power_Enegi - 50;
							boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
						} else {
							isAttack = true;
							time_Wait_Attack = time_Random_Wait_Skill_2;
							is_End_Attack = true;
						}
						break;
					}
				}
			}
			break;

		// Mode 2 follows the same brackets as mode 1 with these differences: Skill_1_2 and
		// skill_1_2_Distan_Need replace Skill_1, blade swings are fixed at 1, the chase share
		// below 50 energy is 19 instead of 29, and the angle is never locked.
		case 2:
			if (distan > distance_Attack) {
				if (is_Run_To_Player) {
					transform.position = Vector3.MoveTowards (transform.position,
						player_Object.transform.position, speed * Time.deltaTime);
					ani.SetBool ("Run", true);
				} else {
					ani.SetBool ("Run", false);
					if (!isAttack) {
						if (current_Power_Enegi < 50) {
							state_Boss_Player = Random.Range (1, 101);
							if (state_Boss_Player >= 1 && state_Boss_Player < 20) {
								is_Run_To_Player = true;
							}
							if (state_Boss_Player >= 20 && state_Boss_Player < 30) {
								ani.SetTrigger ("Blade Attack");
								isAttack = true;
								time_Wait_Attack = 0.1f;
								is_End_Attack = false;
								number_Blade_Attack = 0;
								current_Power_Enegi = current_Power_Enegi - 20;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							}
							if (state_Boss_Player >= 30) {
								ani.SetTrigger ("Saiyan_Power");
								raw_Current_Power_Enegi = current_Power_Enegi;
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
								is_Saiyan_Power = true;
								audi_Saiyan_Boss.Stop ();
								audi_Saiyan_Boss.Play ();
							}
						}

						if (current_Power_Enegi >= 50 && current_Power_Enegi < 200) {
							state_Boss_Player = Random.Range (1, 101);
							if (state_Boss_Player >= 1 && state_Boss_Player < 40) {
								is_Run_To_Player = true;
							}
							if (state_Boss_Player >= 40 && state_Boss_Player < 55) {
								if (current_Power_Enegi >= 100) {
									ani.SetTrigger ("Skill_2");
									isAttack = true;
									time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
										time_Random_Wait_Skill_2);
									is_End_Attack = false;
									current_Power_Enegi = current_Power_Enegi - 100;
									boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
								} else {
									ani.SetTrigger ("Saiyan_Power");
									raw_Current_Power_Enegi = current_Power_Enegi;
									isAttack = true;
									time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
										time_Random_Wait_Skill_2);
									is_End_Attack = false;
									is_Saiyan_Power = true;
									audi_Saiyan_Boss.Stop ();
									audi_Saiyan_Boss.Play ();
								}
							}
							if (state_Boss_Player >= 55 && state_Boss_Player < 60) {
								ani.SetTrigger ("Saiyan_Power");
								raw_Current_Power_Enegi = current_Power_Enegi;
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
									time_Random_Wait_Skill_2);
								is_End_Attack = false;
								is_Saiyan_Power = true;
								audi_Saiyan_Boss.Stop ();
								audi_Saiyan_Boss.Play ();
							}

							if (state_Boss_Player >= 60 && state_Boss_Player < 70) {
								ani.SetTrigger ("Blade Attack");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
								number_Blade_Attack = 1;
								current_Power_Enegi = current_Power_Enegi - 20;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							}

							if (state_Boss_Player >= 70 && state_Boss_Player < 80) {
								if (distan <= skill_1_2_Distan_Need) {
									ani.SetTrigger ("Skill_1_2");
									isAttack = true;
									time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
										time_Random_Wait_Skill_2);
									is_End_Attack = false;
									current_Power_Enegi = current_Power_Enegi - 50;
									boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
								} else {
									ani.SetTrigger ("Blade Attack");
									isAttack = true;
									time_Wait_Attack = 0.1f;
									is_End_Attack = false;
									number_Blade_Attack = 0;
									current_Power_Enegi = current_Power_Enegi - 20;
									boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
								}
							}
							if (state_Boss_Player >= 80 && state_Boss_Player < 101) {
								isAttack = true;
								time_Wait_Attack = time_Random_Wait_Skill_2;
								is_End_Attack = true;

							}
						}

						if (current_Power_Enegi >= 200) {
							state_Boss_Player = Random.Range (1, 101);
							if (state_Boss_Player >= 1 && state_Boss_Player < 35) {
								is_Run_To_Player = true;
							}
							if (state_Boss_Player >= 35 && state_Boss_Player < 45) {
								ani.SetTrigger ("Skill_2");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
								current_Power_Enegi = current_Power_Enegi - 100;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							}
							if (state_Boss_Player >= 45 && state_Boss_Player < 55) {
								ani.SetTrigger ("Skill_3");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
								current_Power_Enegi = current_Power_Enegi - 200;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							}

							if (state_Boss_Player >= 55 && state_Boss_Player < 65) {
								ani.SetTrigger ("Blade Attack");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
								number_Blade_Attack = 1;
								current_Power_Enegi = current_Power_Enegi - 20;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							}

							if (state_Boss_Player >= 65 && state_Boss_Player < 80) {
								if (distan <= skill_1_2_Distan_Need) {
									ani.SetTrigger ("Skill_1_2");
									isAttack = true;
									time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
										time_Random_Wait_Skill_2);
									is_End_Attack = false;
									current_Power_Enegi = current_Power_Enegi - 50;
									boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
								} else {
									ani.SetTrigger ("Blade Attack");
									isAttack = true;
									time_Wait_Attack = 0.1f;
									is_End_Attack = false;
									number_Blade_Attack = 0;
									current_Power_Enegi = current_Power_Enegi - 20;
									boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
								}
							}
							if (state_Boss_Player >= 80 && state_Boss_Player < 101) {
								isAttack = true;
								time_Wait_Attack = time_Random_Wait_Skill_2;
								is_End_Attack = true;
							}
						}
					}
				}
			} else {
				is_Run_To_Player = false;
				ani.SetBool ("Run", false);

				// Close range in mode 2. At 200 energy or more a roll from 1 to 4 gives a dash
				// with a 2 in 4 chance. Below that, dashes only happen when energy is between 20
				// and 49.
				if (!isAttack) {
					if (current_Power_Enegi >= 200) {
						state_Boss_Player = Random.Range (1, 5);
						switch (state_Boss_Player) {
						case 1:
							Add_Dash_Skill ();
							break;
						case 2:
							Add_Dash_Skill ();
							break;
						case 3:
							ani.SetTrigger ("Attack");
							isAttack = true;
							time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
							is_End_Attack = false;
							break;
						case 4:
							ani.SetTrigger ("Skill_1_2");
							isAttack = true;
							time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
							is_End_Attack = false;
							current_Power_Enegi = current_Power_Enegi - 50;
							boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							break;
						}
					} else {
						state_Boss_Player = Random.Range (1, 6);
						switch (state_Boss_Player) {
						case 1:
							ani.SetTrigger ("Attack");

							isAttack = true;
							time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
							is_End_Attack = false;
							break;

						case 2:
							if (current_Power_Enegi >= 50) {
								ani.SetTrigger ("Skill_1_2");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
									time_Random_Wait_Skill_2);
								is_End_Attack = false;
								current_Power_Enegi = current_Power_Enegi - 50;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							} else {
								if (current_Power_Enegi >= 20) {
									Add_Dash_Skill ();
								} else {
									ani.SetTrigger ("Attack");
									isAttack = true;
									time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
									is_End_Attack = false;
								}
							}
							break;

						case 3:
							isAttack = true;
							time_Wait_Attack = time_Random_Wait_Skill_2;
							is_End_Attack = true;
							break;

						case 4:
							if (current_Power_Enegi < 50) {
								if (current_Power_Enegi >= 20) {
									Add_Dash_Skill ();
								} else {
									ani.SetTrigger ("Saiyan_Power");
									raw_Current_Power_Enegi = current_Power_Enegi;
									isAttack = true;
									time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
									is_End_Attack = false;
									is_Saiyan_Power = true;
									audi_Saiyan_Boss.Stop ();
									audi_Saiyan_Boss.Play ();
								}

							} else {
								ani.SetTrigger ("Attack");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1, time_Random_Wait_Skill_2);
								is_End_Attack = false;
							}
							break;

						case 5:
							if (current_Power_Enegi >= 50) {
								ani.SetTrigger ("Skill_1_2");
								isAttack = true;
								time_Wait_Attack = Random.Range (time_Random_Wait_Skill_1,
									time_Random_Wait_Skill_2);
								is_End_Attack = false;
								current_Power_Enegi = current_Power_Enegi - 50;
								boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
							} else {
								isAttack = true;
								time_Wait_Attack = time_Random_Wait_Skill_2;
								is_End_Attack = true;
							}
							break;
						}
					}
				}
			}
			break;
		}
	}

	/// <summary>
	/// Starts a horizontal dash at speed 30 and charges 20 energy. Near the centre it picks a
	/// direction at random with 2 to 1 odds toward the nearer wall. Beyond x ±5 it always dashes
	/// back toward the centre. Example: x 3 rolls right on 1 or 3, left on 2. Example: x 7 always
	/// goes left.
	/// </summary>
	void Add_Dash_Skill () {
		rb.velocity = Vector3.zero;
		ani.SetTrigger ("Dash");
		isAttack = true;
		time_Wait_Attack = 0.1f;
		is_End_Attack = false;
		current_Power_Enegi = current_Power_Enegi - 20;
		boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
		is_Boss_Dash = true;
		if (transform.position.x > 0) {
			if (transform.position.x < 5) {
				number_Blade_Attack = Random.Range (1, 4);
				switch (number_Blade_Attack) {
				case 1:
					rb.velocity = Vector2.right * 30;
					break;
				case 2:
					rb.velocity = Vector2.left * 30;
					break;
				case 3:
					rb.velocity = Vector2.right * 30;
					break;
				}
			} else {
				rb.velocity = Vector2.left * 30;
			}
		} else {
			if (transform.position.x > -5) {
				number_Blade_Attack = Random.Range (1, 4);
				switch (number_Blade_Attack) {
				case 1:
					rb.velocity = Vector2.right * 30;
					break;
				case 2:
					rb.velocity = Vector2.left * 30;
					break;
				case 3:
					rb.velocity = Vector2.left * 30;
					break;
				}
			} else {
				rb.velocity = Vector2.right * 30;
			}
		}

		// Every boss sound goes through the one audi_Boss source, so setting the clip and calling
		// Stop then Play cuts off whatever sound was playing.
		audi_Boss.clip = clip_Audi_Boss[11];
		audi_Boss.Stop ();
		audi_Boss.Play ();

	}

	/// <summary>
	/// Stops the dash movement while the dash animation goes on.
	/// </summary>
	public void End_Dash_Boss_1 () {
		rb.velocity = Vector2.zero;
	}

	/// <summary>
	/// Ends the dash: clears the dash flag so hits land again, and sets is_End_Attack so the 0.1 s
	/// cooldown from Add_Dash_Skill can run.
	/// </summary>
	public void End_Dash_Boss_2 () {
		rb.velocity = Vector2.zero;
		is_End_Attack = true;
		is_Boss_Dash = false;
		ani.SetTrigger ("Idle");
	}



	/// <summary>
	/// Clamping runs after Update's movement each frame. Mode 1 keeps the boss within 10.75 of the
	/// camera's x and between y -6.8 and 7.55, except during the death fall. Mode 2 uses fixed x
	/// bounds of ±11.2. Both force z to 0.
	/// </summary>
	private void LateUpdate ()
	{
		switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
		case 1:
			if (boss_is_Death && !player_Contro.is_Combo_Active) {
				return;
			}
			transform.position = new Vector3 (Mathf.Clamp (transform.position.x, main_Camera_Pos.transform.position.x - 10.75f,
				main_Camera_Pos.transform.position.x + 10.75f),
				Mathf.Clamp (transform.position.y, -6.8f, 7.55f), 0);
			break;
		case 2:
			transform.position = new Vector3 (Mathf.Clamp (transform.position.x,-11.2f,11.2f),
				 Mathf.Clamp(transform.position.y,-100,100), 0);
			break;
		}
	}

	/// <summary>
	/// Freezes the boss for a player special. isHurt_Boss stops Update's decisions and
	/// is_Lock_Angle stops FixedUpdate's turning in mode 1. Cancelling the charge and dash keeps
	/// Update and the hit handler from acting on stale flags.
	/// </summary>
	public void Add_Begin_Boss_Spect_Combo () {
		isHurt_Boss = true;
		ani.SetTrigger ("Idle");
		ani.SetBool ("Run",false);
		rb.velocity = Vector2.zero;
		is_Fly_Hurt = false;
		is_Boss_Defe = false;
		is_Saiyan_Power = false;
		is_Lock_Angle = true;
		is_Boss_Dash = false;
		audi_Saiyan_Boss.Stop ();
	}

	/// <summary>
	/// Starts combo 1. It stores which side the player is on, sets up stage 0 of the path and
	/// enables Update's path movement.
	/// </summary>
	public void Add_Combo (bool left_Or_Right) {
		player_Left_Or_Right = left_Or_Right;
		is_Get_Combo_Player_Active = true;
		Add_Combo_1_Vector ();
        is_Next_Combo = true;
		rb.velocity = Vector2.zero;
	}

	/// <summary>
	/// If the boss is dead the win panel is requested. Otherwise the boss plays its wake-up
	/// animation.
	/// </summary>
	public void Check_Health_Boss () {
		if (boss_is_Death) {
			game_Controll.Win_Lose_Game_Panel_Fun (true);
		} else {
			ani.SetTrigger ("Wake_Up");
		}
	}

	/// <summary>
	/// Raises the guard. isAttack true with is_End_Attack false keeps Update from choosing a move
	/// until End_Boss_Defe.
	/// </summary>
	void Set_Boss_Defe_Ani () {
		ani.SetBool ("Run", false);
		ani.SetTrigger ("Defe");
		isAttack = true;
		time_Wait_Attack = 0.1f;
		is_End_Attack = false;
		is_Boss_Defe = true;
	}

	/// <summary>
	/// Drops the guard and clears isHurt_Boss, so the boss can act again after a 0.2 s cooldown.
	/// </summary>
	public void End_Boss_Defe () {
		ani.SetTrigger ("Idle");
		time_Wait_Attack = 0.2f;
		is_End_Attack = true;
		is_Boss_Defe = false;
		isHurt_Boss = false;
	}

	// dame player xuong
	public void Add_Dame_Player_Hit_Boss (int hit_Type) {
		// Applies one player hit, chosen by hit_Type. Any type first stops the boss, marks it
		// hurt, cancels charging and locks its angle in mode 1. Types 1 and 2, and any value
		// without a case, do nothing more. While guarding, a hit costs energy instead of health,
		// and the guard drops when energy is too low. In the tutorial, guard rolls still cost
		// energy but health is never reduced.
		if (is_Boss_Dash) {
			return;
		}
		rb.velocity = Vector2.zero;
		is_Run_To_Player = false;
		isHurt_Boss = true;
		is_End_Attack = true;
		if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 1) {
			is_Lock_Angle = true;
		}
		if (is_Saiyan_Power) {
			is_Saiyan_Power = false;
			audi_Saiyan_Boss.Stop ();
		}

		switch (hit_Type) {
		case 0:

			if (is_Boss_Defe) {
				if (current_Power_Enegi >= 5) {
					current_Power_Enegi = current_Power_Enegi - 5;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
				} else {
					End_Boss_Defe ();
				}
			} else {
				// Type 0: a 1 in 12 guard if energy is at least 5, otherwise 30% damage. Example:
				// player damage 47 removes (int)14.1 = 14 health.
				defe_Random_Score = Random.Range (1, 13);
				if (defe_Random_Score == 2 && current_Power_Enegi >= 5) {
					if (!UIButton.tutorial_GameMore) {
						Set_Boss_Defe_Ani ();
					}
					current_Power_Enegi = current_Power_Enegi - 5;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
				} else {
					if (!UIButton.tutorial_GameMore) {
						current_Heath_Boss = current_Heath_Boss - (int)(PlayerController.current_Dame_Player * 0.3f);
					}
					heath_Boss_Slider.value = current_Heath_Boss;

					// Killing blow: health is clamped to 0, the death animation plays, and
					// boss_is_Death and isLost_Win are set, which stops FixedUpdate and Update's
					// decisions.
					if (current_Heath_Boss <= 0) {
						current_Heath_Boss = 0;
						heath_Boss_Slider.value = current_Heath_Boss;
						Add_Death_Boss_Ani ();
						is_Boss_Defe = false;
						boss_is_Death = true;
						game_Controll.isLost_Win = true;
						audi_Boss.clip = clip_Audi_Boss [5];
						audi_Boss.Stop ();
						audi_Boss.Play ();

					} else {
						// Alternates Hurt_1 and Hurt_2 on each non-lethal hit, using
						// hurt_Ani_Score as a toggle.
						switch (hurt_Ani_Score) {
						case 0:
							ani.SetTrigger ("Hurt_1");
							hurt_Ani_Score = 1;
							break;
						case 1:
							ani.SetTrigger ("Hurt_2");
							hurt_Ani_Score = 0;
							break;
						}
					}
				}
			}
			break;

		case 3:

			
			if (is_Boss_Defe) {
				if (current_Power_Enegi >= 5) {
					current_Power_Enegi = current_Power_Enegi - 5;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
				} else {
					End_Boss_Defe ();
				}
				hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
				(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
						transform.position.y + Random.Range (0.1f, 0.2f), 0), 3, 
						new Vector3 (0, 0, Random.Range (0, 180)));
			} else {
				// Type 3: a 1 in 12 guard, otherwise full damage with a camera shake, and the
				// player gains energy through Player_Incret_Enegy_Every_Attack.
				defe_Random_Score = Random.Range (1, 13);
				if (defe_Random_Score == 2 && current_Power_Enegi >= 5) {
					if (!UIButton.tutorial_GameMore) {
						Set_Boss_Defe_Ani ();
					}
					current_Power_Enegi = current_Power_Enegi - 5;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
					hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
					(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
							transform.position.y + Random.Range (0.1f, 0.2f), 0), 3,
						new Vector3 (0, 0, Random.Range (0, 180)));
				} else {
					Add_Camera_Shaker_Combo ();
					if (!UIButton.tutorial_GameMore) {
						current_Heath_Boss = current_Heath_Boss - PlayerController.current_Dame_Player;
					}
					heath_Boss_Slider.value = current_Heath_Boss;
					player_Contro.Player_Incret_Enegy_Every_Attack ();
					hit_Attack_Effect_Contro.Add_Spect_Attack_Effect (
						new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
							transform.position.y + Random.Range (0.1f, 0.2f), 0), 1, new Vector3 (0, 0, Random.Range (0, 180)));
					if (current_Heath_Boss <= 0) {
						current_Heath_Boss = 0;
						heath_Boss_Slider.value = current_Heath_Boss;
						Add_Death_Boss_Ani ();
						is_Boss_Defe = false;
						boss_is_Death = true;
						game_Controll.isLost_Win = true;
						audi_Boss.clip = clip_Audi_Boss [5];
						audi_Boss.Stop ();
						audi_Boss.Play ();
					} else {
						switch (hurt_Ani_Score) {
						case 0:
							ani.SetTrigger ("Hurt_1");
							hurt_Ani_Score = 1;
							break;

						case 1:
							ani.SetTrigger ("Hurt_2");
							hurt_Ani_Score = 0;
							break;
						}
					}
				}
			}
			break;

		case 4:


			if (is_Boss_Defe) {
				if (current_Power_Enegi >= 5) {
					current_Power_Enegi = current_Power_Enegi - 5;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
				} else {
					End_Boss_Defe ();
				}
				hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
				(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
						transform.position.y + Random.Range (0.1f, 0.2f), 0), 3, 
						new Vector3 (0, 0, Random.Range (0, 180)));
			} else {
				// Type 4: a 1 in 8 guard costing 10 energy, otherwise full damage. Mode 1 knocks
				// the boss back through Force_When_Spec_Hit. Mode 2 plays a fall and slides the
				// boss at 15 in the direction the player faces.
				defe_Random_Score = Random.Range (1, 9);
				if (defe_Random_Score == 2 && current_Power_Enegi >= 10) {
					if (!UIButton.tutorial_GameMore) {
						Set_Boss_Defe_Ani ();
					}
					current_Power_Enegi = current_Power_Enegi - 10;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
					hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
					(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
							transform.position.y + Random.Range (0.1f, 0.2f), 0), 3, 
							new Vector3 (0, 0, Random.Range (0, 180)));
				} else {
					Add_Camera_Shaker_Combo ();
					if (!UIButton.tutorial_GameMore) {
						current_Heath_Boss = current_Heath_Boss - PlayerController.current_Dame_Player;
					}
					heath_Boss_Slider.value = current_Heath_Boss;
					player_Contro.Player_Incret_Enegy_Every_Attack ();
					hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
					(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
							transform.position.y + Random.Range (0.1f, 0.2f), 0), 2, 
							new Vector3 (0, 0, Random.Range (0, 180)));
					if (current_Heath_Boss <= 0) {
						current_Heath_Boss = 0;
						heath_Boss_Slider.value = current_Heath_Boss;
						Add_Death_Boss_Ani ();
						is_Boss_Defe = false;
						boss_is_Death = true;
						game_Controll.isLost_Win = true;
						audi_Boss.clip = clip_Audi_Boss [5];
						audi_Boss.Stop ();
						audi_Boss.Play ();
					} else {
						switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
						case 1:
							Force_When_Spec_Hit ();
							switch (hurt_Ani_Score) {
							case 0:
								ani.SetTrigger ("Hurt_1");
								hurt_Ani_Score = 1;
								break;
							case 1:
								ani.SetTrigger ("Hurt_2");
								hurt_Ani_Score = 0;
								break;
							}
							break;

						case 2:
							ani.SetTrigger ("Fall_Hit_Dame");
							if (player_Object.transform.localScale.x <0) {
								transform.localScale = new Vector3 (1, 1, 1);
								rb.velocity = Vector2.right * 15;
							} else {
								transform.localScale = new Vector3 (-1, 1, 1);
								rb.velocity = Vector2.left * 15;
							}
							break;

						}
					}
				}
			}
			break;

		case 5:
			if (is_Boss_Defe) {
				if (current_Power_Enegi >= 5) {
					current_Power_Enegi = current_Power_Enegi - 5;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
				} else {
					End_Boss_Defe ();
				}
				hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
				(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
						transform.position.y + Random.Range (0.1f, 0.2f), 0), 3, 
						new Vector3 (0, 0, Random.Range (0, 180)));
			} else {
				// Type 5: a 1 in 6 guard costing 10 energy, otherwise integer-halved damage.
				// Example: 47 gives 23.
				defe_Random_Score = Random.Range (1, 7);
				if (defe_Random_Score == 2 && current_Power_Enegi >= 10) {
					if (!UIButton.tutorial_GameMore) {
						Set_Boss_Defe_Ani ();
					}
					current_Power_Enegi = current_Power_Enegi - 10;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
					hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
					(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
							transform.position.y + Random.Range (0.1f, 0.2f), 0), 3, 
							new Vector3 (0, 0, Random.Range (0, 180)));
				} else {
					Add_Camera_Shaker_Combo ();
					if (!UIButton.tutorial_GameMore) {
						current_Heath_Boss = current_Heath_Boss - PlayerController.current_Dame_Player / 2;
					}
					heath_Boss_Slider.value = current_Heath_Boss;
					hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
					(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
							transform.position.y + Random.Range (0.1f, 0.2f), 0), 2, 
							new Vector3 (0, 0, Random.Range (0, 180)));
					if (current_Heath_Boss <= 0) {
						current_Heath_Boss = 0;
						heath_Boss_Slider.value = current_Heath_Boss;
						Add_Death_Boss_Ani ();
						is_Boss_Defe = false;
						boss_is_Death = true;
						game_Controll.isLost_Win = true;
						audi_Boss.clip = clip_Audi_Boss [5];
						audi_Boss.Stop ();
						audi_Boss.Play ();
					} else {
						switch (hurt_Ani_Score) {
						case 0:
							ani.SetTrigger ("Hurt_1");
							hurt_Ani_Score = 1;
							break;
						case 1:
							ani.SetTrigger ("Hurt_2");
							hurt_Ani_Score = 0;
							break;
						}
					}
				}
			}
			break;

		case 6:

			if (is_Boss_Defe) {
				if (current_Power_Enegi >= 10) {
					current_Power_Enegi = current_Power_Enegi - 10;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
				} else {
					End_Boss_Defe ();
				}
				hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
				(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
						transform.position.y + Random.Range (0.1f, 0.2f), 0), 3, 
						new Vector3 (0, 0, Random.Range (0, 180)));
			} else {
				// Type 6: a 1 in 25 guard, otherwise triple damage with the same knockback as type
				// 4.
				defe_Random_Score = Random.Range (1, 26);
				if (defe_Random_Score == 2 && current_Power_Enegi >= 10) {
					if (!UIButton.tutorial_GameMore) {
						Set_Boss_Defe_Ani ();
					}
					current_Power_Enegi = current_Power_Enegi - 10;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
					hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
					(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
							transform.position.y + Random.Range (0.1f, 0.2f), 0), 3, 
							new Vector3 (0, 0, Random.Range (0, 180)));
				} else {
					Add_Camera_Shaker_Combo ();
					if (!UIButton.tutorial_GameMore) {
						current_Heath_Boss = current_Heath_Boss - (PlayerController.current_Dame_Player * 3);
					}
					heath_Boss_Slider.value = current_Heath_Boss;
					hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
					(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
							transform.position.y + Random.Range (0.1f, 0.2f), 0), 2, 
							new Vector3 (0, 0, Random.Range (0, 180)));
					if (current_Heath_Boss <= 0) {
						current_Heath_Boss = 0;
						heath_Boss_Slider.value = current_Heath_Boss;
						Add_Death_Boss_Ani ();
						is_Boss_Defe = false;
						boss_is_Death = true;
						game_Controll.isLost_Win = true;
						audi_Boss.clip = clip_Audi_Boss [5];
						audi_Boss.Stop ();
						audi_Boss.Play ();
					} else {
						switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
						case 1:
							Force_When_Spec_Hit ();
							switch (hurt_Ani_Score) {
							case 0:
								ani.SetTrigger ("Hurt_1");
								hurt_Ani_Score = 1;
								break;
							case 1:
								ani.SetTrigger ("Hurt_2");
								hurt_Ani_Score = 0;
								break;
							}
							break;

						case 2:
							ani.SetTrigger ("Fall_Hit_Dame");
							if (player_Object.transform.localScale.x < 0) {
								transform.localScale = new Vector3 (1, 1, 1);
								rb.velocity = Vector2.right * 15;
							} else {
								transform.localScale = new Vector3 (-1, 1, 1);
								rb.velocity = Vector2.left * 15;
							}
							break;

						}
					
					}
				}
			}
			break;

		case 7:
			if (is_Boss_Defe) {
				if (current_Power_Enegi >= 50) {
					current_Power_Enegi = current_Power_Enegi - 50;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
				} else {
					End_Boss_Defe ();
				}
				hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
				(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
						transform.position.y + Random.Range (0.1f, 0.2f), 0), 3, 
						new Vector3 (0, 0, Random.Range (0, 180)));
			} else {
				// Type 7: a 1 in 5 guard that needs and costs 50 energy, otherwise four times the
				// damage and a stronger shake.
				defe_Random_Score = Random.Range (1, 6);
				if (defe_Random_Score == 2 && current_Power_Enegi >= 50) {
					if (!UIButton.tutorial_GameMore) {
						Set_Boss_Defe_Ani ();
					}
					current_Power_Enegi = current_Power_Enegi - 50;
					boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
					hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
					(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
							transform.position.y + Random.Range (0.1f, 0.2f), 0), 3, 
							new Vector3 (0, 0, Random.Range (0, 180)));
				} else {
					camera_Boss_Shaker.Begin_Camera_Shaker (0.2f,0.1f,3f);
					if (!UIButton.tutorial_GameMore) {
						current_Heath_Boss = current_Heath_Boss -
							(PlayerController.current_Dame_Player * 4);
					}
					heath_Boss_Slider.value = current_Heath_Boss;
					hit_Attack_Effect_Contro.Add_Spect_Attack_Effect
					(new Vector3 (transform.position.x + Random.Range (0.1f, 0.2f),
							transform.position.y + Random.Range (0.1f, 0.2f), 0), 2, 
							new Vector3 (0, 0, Random.Range (0, 180)));
					if (current_Heath_Boss <= 0) {
						current_Heath_Boss = 0;
						heath_Boss_Slider.value = current_Heath_Boss;
						Add_Death_Boss_Ani ();
						is_Boss_Defe = false;
						boss_is_Death = true;
						game_Controll.isLost_Win = true;
						audi_Boss.clip = clip_Audi_Boss [5];
						audi_Boss.Stop ();
						audi_Boss.Play ();
					} else {
						switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
						case 1:
							Force_When_Spec_Hit ();
							switch (hurt_Ani_Score) {
							case 0:
								ani.SetTrigger ("Hurt_1");
								hurt_Ani_Score = 1;
								break;
							case 1:
								ani.SetTrigger ("Hurt_2");
								hurt_Ani_Score = 0;
								break;
							}
							break;

						case 2:
							ani.SetTrigger ("Fall_Hit_Dame");
							if (player_Object.transform.localScale.x < 0) {
								transform.localScale = new Vector3 (1, 1, 1);
								rb.velocity = Vector2.right * 15;
							} else {
								transform.localScale = new Vector3 (-1, 1, 1);
								rb.velocity = Vector2.left * 15;
							}
							break;

						}
					}

				}
			}
			break;

		case 8:
			
			// Types 8 and 9 come from the combo steps. They deal double or sixfold damage with no
			// guard roll, no hurt animation and no death animation. A boss they kill has its death
			// animation run later, for example by Check_Boss_Idle.
			if (!UIButton.tutorial_GameMore) {
				current_Heath_Boss = current_Heath_Boss - PlayerController.current_Dame_Player * 2;
			}
			heath_Boss_Slider.value = current_Heath_Boss;
			if (current_Heath_Boss <= 0) {
				current_Heath_Boss = 0;
				heath_Boss_Slider.value = current_Heath_Boss;
				boss_is_Death = true;
				is_Boss_Defe = false;
				game_Controll.isLost_Win = true;
			}
            break;

		case 9:
			if (!UIButton.tutorial_GameMore) {
				current_Heath_Boss = current_Heath_Boss - PlayerController.current_Dame_Player * 6;
			}
			heath_Boss_Slider.value = current_Heath_Boss;
			if (current_Heath_Boss <= 0) {
				current_Heath_Boss = 0;
				heath_Boss_Slider.value = current_Heath_Boss;
				boss_is_Death = true;
				is_Boss_Defe = false;
				game_Controll.isLost_Win = true;
			}

			break;
		}
	}

	/// <summary>
	/// Knocks the boss straight away from the player at speed 25. Example: the boss 3 right and 4
	/// above the player normalizes to (0.6, 0.8), giving velocity (15, 20). is_Fly_Hurt turns on
	/// the wall bounce in OnTriggerEnter2D.
	/// </summary>
	void Force_When_Spec_Hit () {
		hurt_Vector_X = transform.position.x - player_Object.transform.position.x;
		hurt_Vector_Y = transform.position.y - player_Object.transform.position.y;
		fly_Vector = new Vector3 (hurt_Vector_X, hurt_Vector_Y, 0).normalized;
		rb.velocity = fly_Vector * 25;
		is_Fly_Hurt = true;
	}

	/// <summary>
	/// Mode 1 skips the fall while a player combo runs, so the combo path can finish. It then stops
	/// the boss, resets its rotation and faces it toward the player. Mode 2 slides the boss at 15
	/// in the direction the player faces.
	/// </summary>
	void Add_Death_Boss_Ani () {
		audi_Saiyan_Boss.Stop ();
		switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
		case 1:
			if (player_Contro.is_Combo_Active) {
				return;
			}
			rb.velocity = Vector2.zero;
			ani.SetTrigger ("Hit_Dame_Fall_Down");
			transform.eulerAngles = Vector3.zero;

			if (transform.position.x >= player_Object.transform.position.x) {
				transform.localScale = new Vector3 (1, 1, 1);
			} else {
				transform.localScale = new Vector3 (-1, 1, 1);
			}
			break;

		case 2:
			ani.SetTrigger ("Fall_Hit_Dame");
			if (player_Object.transform.localScale.x < 0) {
				transform.localScale = new Vector3 (1, 1, 1);
				rb.velocity = Vector2.right * 15;
			} else {
				transform.localScale = new Vector3 (-1, 1, 1);
				rb.velocity = Vector2.left * 15;
			}
			break;

		}
	}

	/// <summary>
	/// Stops the knockback slide and ends wall bouncing.
	/// </summary>
	public void Add_velocity_Zero_Death () {
		rb.velocity = Vector2.zero;
		is_Fly_Hurt = false;
	}

	/// <summary>
	/// Returns to idle after a hit. It is ignored during a player combo so the combo keeps control
	/// of the boss.
	/// </summary>
	public void Add_Hit_Kame_Dame () {
		if (player_Contro.is_Combo_Active) {
			return;
		}
		isHurt_Boss = false;
		ani.SetTrigger ("Idle");
		rb.velocity = Vector2.zero;
		is_Fly_Hurt = false;
	}

	/// <summary>
	/// Lets FixedUpdate turn the boss toward the player again.
	/// </summary>
	public void Add_Unlock_Angle () {
		is_Lock_Angle = false;
	}

	/// <summary>
	/// Each call sets the next pair of waypoints for combo 1, relative to the camera's current x,
	/// and advances the stage. Stages 0 and 1 swing across the ground at y -2.5, stage 2 rises to y
	/// 3.5, stage 4 drops from y 1 to -2.5, and stage 5 ends the combo. Example: player on the
	/// right side, camera x 2, stage 0 gives a path from (6, -2.5) to (10, -2.5).
	/// </summary>
	public void Add_Combo_1_Vector () {

		switch (number_Boss_Vector_Combo) {

		case 0:
			ani.SetTrigger ("Hit_Dame_Fly_Line");
			if (player_Left_Or_Right) {
				transform.localScale = new Vector3 (1, 1, 1);
				combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x + 8, -2.5f, 0);
				begin_Combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x + 4, -2.5f, 0);
			} else {
				combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x - 8, -2.5f, 0);
				begin_Combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x - 4, -2.5f, 0);
				transform.localScale = new Vector3 (-1, 1, 1);
			}
			number_Boss_Vector_Combo = 1;
			speed_Combo = 40;
			break;

		case 1:
			if (player_Left_Or_Right) {
				transform.localScale = new Vector3 (-1, 1, 1);
				combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x - 8, -2.5f, 0);
				begin_Combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x - 4, -2.5f, 0);
				} else {

				combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x + 8, -2.5f, 0);
				begin_Combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x + 4, -2.5f, 0);
				transform.localScale = new Vector3 (1, 1, 1);
			}
			number_Boss_Vector_Combo = 2;
			speed_Combo = 40;
			break;

		case 2:
			if (player_Left_Or_Right) {
				transform.localScale = new Vector3 (1, 1, 1);
				combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x + 4, 3.5f, 0);
				begin_Combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x + 1.5f, 1.35f, 0);
			} else {
				combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x - 4, 3.5f, 0);
				begin_Combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x - 1.5f, 1.35f, 0);
				transform.localScale = new Vector3 (-1, 1, 1);
			}
			speed_Combo = 40;
			number_Boss_Vector_Combo = 3;
			break;

		// Sets no new waypoints. The next call continues with stage 4.
		case 3:
			number_Boss_Vector_Combo = 4;

			//Combo_3 
			break;




		case 4:
			if (player_Left_Or_Right) {
				transform.localScale = new Vector3 (1, 1, 1);
				combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x + 4, -2.5f, 0);
				begin_Combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x + 4, 1, 0);
			} else {
				combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x - 4, -2.5f, 0);
				begin_Combo_Vector = new Vector3 (main_Camera_Pos.transform.position.x - 4, 1, 0);
				transform.localScale = new Vector3 (-1, 1, 1);
			}
			speed_Combo = 20;
			number_Boss_Vector_Combo = 5;
			break;

		// Ends combo 1: the boss falls and the player's combo number is reset, so Update stops
		// moving the boss along the path.
		case 5:
			number_Boss_Vector_Combo = 0;
			ani.SetTrigger ("Fall_Down_Fly_Hit_Dame");
			is_Get_Combo_Player_Active = false;
			player_Contro.player_Combo = 0;
			break;
		}
	}

	/// <summary>
	/// Called when the boss reaches the first waypoint. The stage counter has already advanced, so
	/// case 1 matches stage 0's path. For the ground stages, the player is placed at camera x ±9.2,
	/// just past the far end of the boss's path.
	/// </summary>
	void Add_player_Combo_1_Animation() {
		switch (number_Boss_Vector_Combo) {
		case 1:
			player_Ani.SetTrigger ("Combo_2");
			if (player_Left_Or_Right) {
				player_Object.transform.localScale = new Vector3 (1, 1, 1);
				player_Object.transform.position = new Vector3
				(main_Camera_Pos.transform.position.x + 9.2f, -2.5f, 0);
			} else {
				player_Object.transform.position = new Vector3
				(main_Camera_Pos.transform.position.x - 9.2f, -2.5f, 0);
				player_Object.transform.localScale = new Vector3 (-1, 1, 1);
			}
			break;

		case 2:
			player_Ani.SetTrigger ("Combo_3");
			if (player_Left_Or_Right) {
				player_Object.transform.localScale = new Vector3 (-1, 1, 1);
				player_Object.transform.position = new Vector3
				(main_Camera_Pos.transform.position.x - 9.2f, -2.5f, 0);
			} else {
				player_Object.transform.position = new Vector3
				(main_Camera_Pos.transform.position.x + 9.2f, -2.5f, 0);
				player_Object.transform.localScale = new Vector3 (1, 1, 1);
			}
			break;

		case 3:
			player_Ani.SetTrigger ("Combo_4");
			break;
		}
	}


	/// <summary>
	/// Opens combo 2 with the boss facing against the player's x scale, and stops any slide.
	/// </summary>
	public void Add_Combo_2_Step_0 () {

		transform.localScale = new Vector3 (player_Object.transform.localScale.x * -1, 1, 1);
		ani.SetTrigger ("Hit_Combo_2");
		rb.velocity = Vector2.zero;

	}

	/// <summary>
	/// Nudges the boss 2.5 units in the direction its x scale points and saves the camera position
	/// for the later waypoints.
	/// </summary>
	void Add_Combo_2_Step_1 () {

		if (transform.localScale.x < 0) {
			transform.position = new Vector3 (transform.position.x + 2.5f, transform.position.y, 0);
		} else {
			transform.position = new Vector3 (transform.position.x - 2.5f, transform.position.y, 0);
			player_Combo_2_Step = 1;
		}
		pos_Combo2 = main_Camera_Pos.transform.position;
	}

	/// <summary>
	/// Deals a type 8 hit, then sends the boss up to y 3 at the saved camera x ±11, on the side the
	/// player faces. is_Begin_Combo is set true so Update skips the first leg and starts from the
	/// current position.
	/// </summary>
	public void Add_Combo_2_Step_2 () {

		Add_Dame_Player_Hit_Boss (8);
		if (player_Object.transform.localScale.x < 0) {
			transform.localScale = new Vector3 (1, 1, 1);
			combo_Vector = new Vector3 (pos_Combo2.x + 11, 3, 0);
			begin_Combo_Vector = new Vector3 (transform.position.x, transform.position.y, 0);
		} else {
			combo_Vector = new Vector3 (pos_Combo2.x - 11, 3, 0);
			begin_Combo_Vector = new Vector3 (transform.position.x, transform.position.y, 0);
			transform.localScale = new Vector3 (-1, 1, 1);
		}
		speed_Combo = 40;
		player_Combo_2_Step = 2;
		is_Get_Combo_Player_Active = true;
		is_Next_Combo = true;
		is_Begin_Combo = true;
	}

	/// <summary>
	/// Runs when a combo 2 waypoint is reached. Stage 2 plays the break, deals another type 8 hit
	/// and plays the player's sound. Stage 3 drops the boss to y -2.5 at half speed. Stage 4 ends
	/// the combo and resets the player's combo number.
	/// </summary>
	void Add_Combo_2_Step_3 () {
		switch (player_Combo_2_Step) {
		case 2:
			ani.SetTrigger ("Break_Combo_2");
			player_Combo_2_Step = 3;
			Add_Dame_Player_Hit_Boss (8);
			player_Contro.Add_Sound_Skill_2 ();
			break;

		case 3:
			if (player_Object.transform.localScale.x < 0) {
				transform.localScale = new Vector3 (1, 1, 1);
				combo_Vector = new Vector3 (pos_Combo2.x + 11, -2.5f, 0);
				begin_Combo_Vector = new Vector3 (transform.position.x, transform.position.y, 0);
			} else {
				combo_Vector = new Vector3 (pos_Combo2.x - 11, -2.5f, 0);
				begin_Combo_Vector = new Vector3 (transform.position.x, transform.position.y, 0);
				transform.localScale = new Vector3 (-1, 1, 1);
			}
			ani.SetTrigger ("Hit_Dame_Fall_Down");
			speed_Combo = 20;
			player_Combo_2_Step = 4;
			is_Next_Combo = true;
			is_Begin_Combo = true;
			break;

		case 4:
			ani.SetTrigger ("Wait_Combo_3");
			player_Combo_2_Step = 0;
			player_Contro.player_Combo = 0;
			is_Get_Combo_Player_Active = false;
			break;

		}
	}

	/// <summary>
	/// Starts combo 3. It saves the camera position, deals a type 8 hit, then slides the boss
	/// horizontally to the saved camera x ±9.4, keeping its current height.
	/// </summary>
	public void Add_Combo_3_Step_1 () {

		pos_Combo2 = main_Camera_Pos.transform.position;
		Add_Dame_Player_Hit_Boss (8);
		if (player_Object.transform.localScale.x < 0) {
			transform.localScale = new Vector3 (1, 1, 1);
			combo_Vector = new Vector3 (pos_Combo2.x + 9.4f, transform.position.y, 0);
		} else {
			combo_Vector = new Vector3 (pos_Combo2.x - 9.4f, transform.position.y, 0);
			transform.localScale = new Vector3 (-1, 1, 1);
		}
		speed_Combo = 40;
		is_Get_Combo_Player_Active = true;
		is_Next_Combo = true;
		is_Begin_Combo = true;
	}

	/// <summary>
	/// At the end of the combo 3 slide, the player gets one of three finishers chosen at random and
	/// path movement stops.
	/// </summary>
	public void Add_Combo_3_Step_2 () {
		ani.SetTrigger ("Combo_3");
		random_Combo_3_Stage = Random.Range (1, 4);
		switch (random_Combo_3_Stage) {
		case 1:
			player_Ani.SetTrigger ("Combo_3_2_Moon");
			break;
		case 2:
			player_Ani.SetTrigger ("Combo_3_2_Kame");
			break;
		case 3:
			player_Ani.SetTrigger ("Combo_3_2_Break_E");
			break;
		} 
		is_Get_Combo_Player_Active = false;
	}


	/// <summary>
	/// Invoke looks the method up by its string name, so renaming Invonke_End_hurt would stop the
	/// flag reset without any compile error. The 0.05 s delay lets the wake-up trigger start first.
	/// </summary>
	public void End_Combo_Hurt () {
		ani.SetTrigger ("Wake_Up_To_Idle");
		Invoke ("Invonke_End_hurt",0.05f);
	
	}


	/// <summary>
	/// Fully resets the boss for a fresh decision. It chases the player first and the cooldown is
	/// already clear.
	/// </summary>
	public void Invonke_End_hurt () {
		is_Fly_Hurt = false;
		is_Boss_Defe = false;
		is_Saiyan_Power = false;
		is_Lock_Angle = false;
		isHurt_Boss = false;
		is_Idle_Boss = false;
		is_Run_To_Player = true;
		isAttack = false;
		is_End_Attack = true;


	}

	/// <summary>
	/// Returns to a neutral state after an animation. If health already reached 0 without the death
	/// sequence, for example after a type 8 or 9 hit, it runs the sequence once.
	/// </summary>
	public void Check_Boss_Idle () {
		is_Fly_Hurt = false;
		is_Boss_Defe = false;
		is_Saiyan_Power = false;
		is_Lock_Angle = false;
		isHurt_Boss = false;
		is_End_Attack = true;
		audi_Saiyan_Boss.Stop ();
		if (!is_Check_Idle_Death_Boss && current_Heath_Boss <= 0) {
			current_Heath_Boss = 0;
			heath_Boss_Slider.value = current_Heath_Boss;
			Add_Death_Boss_Ani ();
			is_Boss_Defe = false;
			boss_is_Death = true;
			game_Controll.isLost_Win = true;
			is_Check_Idle_Death_Boss = true;
			audi_Boss.clip = clip_Audi_Boss [5];
			audi_Boss.Stop ();
			audi_Boss.Play ();
		}
	} 

	/// <summary>
	/// Ends any move. It sets is_End_Attack so the cooldown in Update begins, and unlocks the angle
	/// in mode 1.
	/// </summary>
	public void End_Attack () {
		ani.SetTrigger ("Idle");
		is_End_Attack = true;
		is_Lock_Angle = false;
	}

	/// <summary>
	/// Skips ending the attack while the player is in its normal-hurt state, so the boss's attack
	/// animation keeps going.
	/// </summary>
	public void Check_Player_Hurt () {
		if (player_Contro.is_Player_Hurt_Nomar_Attack) {
			return;
		}
		End_Attack ();
	}

	// Dan tu ban ra
	public void Add_Ball_Skill () {
		// Fires the next pooled projectile from up to 0.5 units in front of the boss, mirrored to
		// its facing, at speed 25 using the boss's z rotation and the player's position. After six
		// shots the index wraps to 0, so the first ball is reused even if it is still flying.
		if (transform.localScale.x > 0) {
			ball_Object [score_Ball].transform.position = new Vector3 (transform.position.x + Random.Range (0, 0.5f), transform.position.y + Random.Range (-0.5f, 0.5f), 0);
			ball_Object [score_Ball].transform.localScale = new Vector3 (1, 1, 1);
			ball_Con [score_Ball].Add_Para_Ball (25, transform.eulerAngles.z, player_Object.transform.position);
			ball_Object [score_Ball].SetActive (true);
			score_Ball++;
		} else {
			ball_Object [score_Ball].transform.position = new Vector3 (transform.position.x - Random.Range (0, 0.5f), transform.position.y + Random.Range (-0.5f, 0.5f), 0);
			ball_Object [score_Ball].transform.localScale = new Vector3 (-1, 1, 1);
			ball_Con [score_Ball].Add_Para_Ball (25, transform.eulerAngles.z, player_Object.transform.position);
			ball_Object [score_Ball].SetActive (true);
			score_Ball++;
		}
		if (score_Ball >= ball_Object.Length) {
			score_Ball = 0;
		} 
		audi_Boss.clip = clip_Audi_Boss[4];
		audi_Boss.Stop ();
		audi_Boss.Play ();
	}

	public void Add_Skill_Range_2 () {
		
		// Fires the single large projectile at scale 4, 0.3 ahead of the boss and 0.7 above it,
		// mirrored by facing. It passes the same speed, rotation and player position as the pooled
		// projectiles.
		if (transform.localScale.x > 0) {
			boss_Skill_2_Object.transform.position = new Vector3 (transform.position.x + 0.3f, transform.position.y + 0.7f, 0);
			boss_Skill_2_Object.transform.localScale = new Vector3 (4, 4, 4);
			boss_Skill_2_Con.Add_Para_Ball (25, transform.eulerAngles.z, player_Object.transform.position);
			boss_Skill_2_Object.SetActive (true);
		} else {
			boss_Skill_2_Object.transform.position = new Vector3 (transform.position.x - 0.3f, transform.position.y + 0.7f, 0);
			boss_Skill_2_Object.transform.localScale = new Vector3 (-4, 4, 4);
			boss_Skill_2_Con.Add_Para_Ball (25, transform.eulerAngles.z, player_Object.transform.position);
			boss_Skill_2_Object.SetActive (true);
		}
		audi_Boss.clip = clip_Audi_Boss[4];
		audi_Boss.Stop ();
		audi_Boss.Play ();
	}

	/// <summary>
	/// Only for blade attacks with count 0. It teleports the boss within 1.5 of the player, ends
	/// the attack and sets a 0.2 s wait. In mode 1, when the player is beyond x ±13 or outside y -5
	/// to 6, the offset on that axis points back toward the arena. In mode 2, y is fixed at -2.45.
	/// Example: player at x 12.5 gives x 12.5 to 14, which LateUpdate clamps to 11.2.
	/// </summary>
	public void Check_Blade_Attack () {
		if (number_Blade_Attack == 0) {
			switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
			case 1:
				if (player_Object.transform.position.x >= -13) {
					if (player_Object.transform.position.x <= 13) {
						if (player_Object.transform.position.y >= -5) {
							if (player_Object.transform.position.y <= 6) {
								transform.position = new Vector3 (player_Object.transform.position.x +
								Random.Range (-1.5f, 1.5f),
									player_Object.transform.position.y + Random.Range (-1.5f, 1.5f), 0);
							}
						}
						if (player_Object.transform.position.y < -5) {
							transform.position = new Vector3 (player_Object.transform.position.x +
							Random.Range (-1.5f, 1.5f),
								player_Object.transform.position.y + Random.Range (0, 1.5f), 0);
						}
						if (player_Object.transform.position.y > 6) {
							transform.position = new Vector3 (player_Object.transform.position.x +
							Random.Range (-1.5f, 1.5f),
								player_Object.transform.position.y + Random.Range (-1.5f, 0), 0);
						}
					}
				}
				if (player_Object.transform.position.x < -13) {
					transform.position = new Vector3 (player_Object.transform.position.x +
					Random.Range (0, 1.5f),
						player_Object.transform.position.y + Random.Range (-1.5f, 1.5f), 0);
				}
				if (player_Object.transform.position.x > 13) {
					transform.position = new Vector3 (player_Object.transform.position.x +
					Random.Range (-1.5f, 0),
						player_Object.transform.position.y + Random.Range (-1.5f, 1.5f), 0);
				}
				break;

			case 2:
				if (player_Object.transform.position.x >= -12) {
					if (player_Object.transform.position.x <= 12) {
							transform.position = new Vector3 (player_Object.transform.position.x +
							Random.Range (-1.5f, 1.5f), -2.45f, 0);
					}
				}
				if (player_Object.transform.position.x < -12) {
					transform.position = new Vector3 (player_Object.transform.position.x +
					Random.Range (-1.5f, 0),-2.45f, 0);
				}
				if (player_Object.transform.position.x > 12) {
					transform.position = new Vector3 (player_Object.transform.position.x +
					Random.Range (0, 1.5f),-2.45f, 0);
				}
				break;
			}

			time_Wait_Attack = 0.2f;
			End_Attack ();
		}
	}

	/// <summary>
	/// Called for each swing. It teleports the boss next to the player with the same rules as
	/// Check_Blade_Attack, then charges 20 energy. If less than 20 energy is left, the attack ends
	/// after a 0.1 s wait with no charge and no sound.
	/// </summary>
	public void Add_Blade_Attack () {
		current_Number_Blade_Attack++;
		switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
		case 1:
			if (player_Object.transform.position.x >= -13) {
				if (player_Object.transform.position.x <= 13) {
					if (player_Object.transform.position.y >= -5) {
						if (player_Object.transform.position.y <= 6) {
							transform.position = new Vector3 (player_Object.transform.position.x +
							Random.Range (-1.5f, 1.5f),
								player_Object.transform.position.y + Random.Range (-1.5f, 1.5f), 0);
						}
					}
					if (player_Object.transform.position.y < -5) {
						transform.position = new Vector3 (player_Object.transform.position.x +
						Random.Range (-1.5f, 1.5f),
							player_Object.transform.position.y + Random.Range (0, 1.5f), 0);
					}
					if (player_Object.transform.position.y > 6) {
						transform.position = new Vector3 (player_Object.transform.position.x +
						Random.Range (-1.5f, 1.5f),
							player_Object.transform.position.y + Random.Range (-1.5f, 0), 0);
					}
				}
			}
			if (player_Object.transform.position.x < -13) {
				transform.position = new Vector3 (player_Object.transform.position.x +
				Random.Range (0, 1.5f),
					player_Object.transform.position.y + Random.Range (-1.5f, 1.5f), 0);
			}
			if (player_Object.transform.position.x > 13) {
				transform.position = new Vector3 (player_Object.transform.position.x +
				Random.Range (-1.5f, 0),
					player_Object.transform.position.y + Random.Range (-1.5f, 1.5f), 0);
			}
			break;

		case 2:
			if (player_Object.transform.position.x >= -12) {
				if (player_Object.transform.position.x <= 12) {
					transform.position = new Vector3 (player_Object.transform.position.x +
					Random.Range (-1.5f, 1.5f), -2.45f, 0);
				}
			}
			if (player_Object.transform.position.x < -12) {
				transform.position = new Vector3 (player_Object.transform.position.x +
				Random.Range (-1.5f, 0), -2.45f, 0);
			}
			if (player_Object.transform.position.x > 12) {
				transform.position = new Vector3 (player_Object.transform.position.x +
				Random.Range (0, 1.5f), -2.45f, 0);
			}
			break;
		}

		if (current_Power_Enegi < 20) {
			time_Wait_Attack = 0.1f;
			End_Attack ();
			return;
		}
		current_Power_Enegi = current_Power_Enegi - 20;
		boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
		audi_Boss.clip = clip_Audi_Boss [10];
		audi_Boss.Stop ();
		audi_Boss.Play ();
	}

	/// <summary>
	/// Ends the blade attack once the swing count reaches its target. Example: with a target of 2,
	/// the first call leaves the attack running and the second ends it and resets the count. The
	/// angle unlocks after each swing.
	/// </summary>
	public void End_Balde_Attack () {
		if (current_Number_Blade_Attack >= number_Blade_Attack) {
			End_Attack ();
			current_Number_Blade_Attack = 0;
			}
		is_Lock_Angle = false;
	}



	/// <summary>
	/// In mode 1, the first challenger starts at once. Later challengers play the power-up
	/// animation instead and only start when Boss_End_Saiyan_Up is called, which returns early
	/// before the normal start sound.
	/// </summary>
	public void Boss_Begin_Active () {
        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown) {
		case 1:
			if (game_Controll.score_Spawn_Boss_Challenger <= 1) {
				isBoss_begin = true;
				ani.SetTrigger ("Is_Begin");
			} else {
				ani.SetTrigger ("Boss_Saiyan_Up");
				audi_Boss.clip = clip_Audi_Boss [8];
				audi_Boss.Stop ();
				audi_Boss.Play ();
				return;
			}
			break;
		case 2:
			isBoss_begin = true;
			ani.SetTrigger ("Is_Begin");
			break;
		}
		audi_Boss.clip = clip_Audi_Boss [0];
		audi_Boss.Stop ();
		audi_Boss.Play ();
	}

	/// <summary>
	/// Finishes the power-up intro by releasing both the player and the boss.
	/// </summary>
	public void Boss_End_Saiyan_Up () {
		player_Contro.is_Player_Begin = true;
		isBoss_begin = true;
		ani.SetTrigger ("Is_Begin");
	}


	/// <summary>
	/// These sound methods each put one fixed clip on the shared source and restart it, so they
	/// interrupt any boss sound that is still playing.
	/// </summary>
	public void Add_Sound_Punch_Boss_Attack () {
		audi_Boss.clip = clip_Audi_Boss[1];
		audi_Boss.Stop ();
		audi_Boss.Play ();
	}

	public void Add_Sound_Sword_Attack () {
		audi_Boss.clip = clip_Audi_Boss[2];
		audi_Boss.Stop ();
		audi_Boss.Play ();
	}

	public void Add_Sound_Boss_Skill_1 () {
		audi_Boss.clip = clip_Audi_Boss[3];
		audi_Boss.Stop ();
		audi_Boss.Play ();
	}

	public void Add_Sound_Boss_Kame () {
		audi_Boss.clip = clip_Audi_Boss[6];
		audi_Boss.Stop ();
		audi_Boss.Play ();
	}

	public void Add_Sound_Combo () {
		audi_Boss.clip = clip_Audi_Boss[7];
		audi_Boss.Stop ();
		audi_Boss.Play ();
	}

	/// <summary>
	/// Calls the shared camera shaker with fixed values. Type 7 hits and wall bounces pass larger
	/// values directly.
	/// </summary>
	public void Add_Camera_Shaker_Combo() {
		camera_Boss_Shaker.Begin_Camera_Shaker (0.1f,0.1f,0.1f);
	}

	public void Add_SY_Shaker_Laght () {
		camera_Boss_Shaker.Begin_Camera_Shaker (0.1f, 5,0.1f);
	}

	/// <summary>
	/// Stops a shake started by Add_SY_Shaker_Laght.
	/// </summary>
	public void End_Camera_Shaker_Laght () {
		camera_Boss_Shaker.End_Camera_Shaker();
	}

	/// <summary>
	/// Adds 5 energy, capped at the maximum. Example: cap 250 with 248 energy gives 250, not 253.
	/// </summary>
	public void Boss_Incret_Enegy_Every_Attack () {
		current_Power_Enegi = current_Power_Enegi + 5;
		if (current_Power_Enegi >= max_Power_Enegi) {
			current_Power_Enegi = max_Power_Enegi;
		}
		boss_Power_Text.text = string.Empty + current_Power_Enegi + "%";
	}



	/// <summary>
	/// Only bounces during knockback. A wall tagged Wall_3 flips the horizontal part and one tagged
	/// Wall_2 flips the vertical part of the stored direction, and the speed is reset to 25.
	/// Example: velocity (15, 20) hitting Wall_3 becomes (-15, 20).
	/// </summary>
	private void OnTriggerEnter2D(Collider2D other) {
		if (is_Fly_Hurt) {

			if (other.tag == "Wall_3") {
				hurt_Vector_X = hurt_Vector_X * -1;
				camera_Boss_Shaker.Begin_Camera_Shaker (0.2f, 0.1f, 3f);
				fly_Vector = new Vector3 (hurt_Vector_X, hurt_Vector_Y, 0).normalized;
				rb.velocity = fly_Vector * 25;
			}
			if (other.tag == "Wall_2") {
				hurt_Vector_Y = hurt_Vector_Y * -1;
				camera_Boss_Shaker.Begin_Camera_Shaker (0.2f, 0.1f, 3f);
				fly_Vector = new Vector3 (hurt_Vector_X, hurt_Vector_Y, 0).normalized;
				rb.velocity = fly_Vector * 25;
			}
		}
	}


}
