/*
 * Drives the player through a repeating loop: run to a target point, swing a power meter, strike a
 * planet with the meter's value, then fill a transformation gauge before running on. Awake reads
 * the saved level, character choice and coin and point totals from PlayerPrefs and loads the
 * character's base animator controller. Update moves the character, swings force_Clrack while an
 * attack is pending, and fills the gauge after End_Planet. The public steps On_Attack_Planets,
 * Planet_exploy, End_Planet and Saiyan are called from outside this file and switch the flags
 * Update reads. Earn_Ball and Set_Bouns_Ball build up the run's rewards, which Lost_Game_Player
 * adds to the saved totals after Win_Lose_Game_Panel_Fun shows the result panel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GLOBALDEFINE;

public class Z_PlayerController : MonoBehaviour
{
	public Z_Planet_Camera camera_Sha;
	/// <summary>
	/// Saved level read in Awake. It picks the reward multiplier band in Earn_Ball and
	/// Set_Bouns_Ball.
	/// </summary>
	int level_Base_Game;

	public GameObject win_Lose_Panel;
	public Image win_Lost_Panel_Image;
	/// <summary>
	/// Makes check_Ads act at most once for the life of this component, even if the result panel
	/// opens again.
	/// </summary>
	bool is_Set_Ads;

	Animator ani;
	Transform trans;
	float speed;
	/// <summary>
	/// Point Update moves toward. Awake sets the first one and End_Planet sets each later one 18.5
	/// units further along x.
	/// </summary>
	Vector3 next_Pos;
	AudioSource audi;
	/// <summary>
	/// Clips are used by index: 0 summon, 1 attack, 2 transformation, 3 End_Planet, 4
	/// Planet_exploy. The array needs at least five entries.
	/// </summary>
	public AudioClip[] audi_Clip;
	public Z_Planets planet_Scrips;
	/// <summary>
	/// Meter value that swings between about 0 and 100 while an attack is pending.
	/// On_Attack_Planets freezes it, and Planet_exploy passes the frozen value to Strike_Planet.
	/// </summary>
	float force_Clrack;
	public Text z_Ball_Text;
	public int current_Ball;
	public int total_Ball;
	public Text ball_Earn_Text;
	public Text ball_Total_Text;
	public Text bouns_Ball_Text;

	public Text z_Dp_Text;
	public int current_Dp;
	public int total_Dp;
	public Text dp_Earn_Text;
	public Text dp_Total_Text;
	public Text bouns_Dp_Text;

	/// <summary>
	/// The bonus pair is set by Set_Bouns_Ball and only added to the totals in Lost_Game_Player.
	/// </summary>
	int bouns_Ball;
	int bouns_Dp;

	int charater_Selected;

	public Slider saiyan_Slider;
	/// <summary>
	/// Gauge threshold for the next form: 300, then 600, then 1000, then 90000.
	/// </summary>
	int next_Pow_Saiyan_Level;
	/// <summary>
	/// Added to the gauge once per Update frame, not scaled by deltaTime, so the fill time is
	/// counted in frames.
	/// </summary>
	public float saiyan_pow;
	bool is_Saiyan_Run;
	float current_Saiyan_Pow;
	int current_Saiyan_Level;
	/// <summary>
	/// Set by Update when the gauge fills and cleared by Saiyan, which then advances one form.
	/// </summary>
	bool is_Up_Saiyan;

	public Slider power_Slider;
	public float power_Point;
	/// <summary>
	/// Direction of the meter swing: true while rising and false while falling.
	/// </summary>
	bool is_Increct;
	/// <summary>
	/// True freezes the meter. It is false only between arriving at next_Pos and On_Attack_Planets.
	/// </summary>
	bool is_Power_Active;

	/// <summary>
	/// True blocks On_Attack_Planets. It is cleared only on arrival at next_Pos.
	/// </summary>
	public bool is_Attack_Planet;

	public bool is_Run;

	public Canvas ui_Canvas;
	public Canvas pause_Canvas;

	public bool is_GameOver;
	public bool is_Pause_Game;

	public Canvas gameOver_Canvas;
	public Image lost_Win_Image;
	public Sprite[] lost_Win_Sprite;
	/// <summary>
	/// Result passed to Win_Lose_Game_Panel_Fun. 1 and 2 pick lost_Win_Sprite[0] and [1].
	/// </summary>
	int check_Lost_Win;

	/// <summary>
	/// Decides whether an ad is due. A value of 2 or more shows one in check_Ads, and exactly 2
	/// lets OnDesTroy_Ads act.
	/// </summary>
	int random_Show_Ads;

	public Show_Menu_Ads show_Menu_Adss;

	/// <summary>
	/// Holds the REMOVE_ADS pref. Any value of 1 or more turns Add_Show_Ads and OnDesTroy_Ads into
	/// no-ops.
	/// </summary>
	int test_Ads;

	void Awake ()
	{
		// Time.timeScale is global and stays in effect after a scene loads, so this undoes the 0
		// set by Pause_Game or Lost_Game_Player.
		Time.timeScale = 1.0f;
		Camera.main.aspect = 1.6666666f;
		trans = GetComponent<Transform> ();
		ani = GetComponent<Animator> ();
		audi = GetComponent<AudioSource> ();
		speed = 15.0f;
		next_Pos = new Vector3 (10.5f, -0.35f, 0.0f);

		// GetInt returns 0 for a missing key, so a fresh install starts at level 0 with zero
		// totals and ads on.
		test_Ads = PlayerPrefs.GetInt ("REMOVE_ADS");
		total_Ball = PlayerPrefs.GetInt ("TOTAL_BALL");
		total_Dp = PlayerPrefs.GetInt ("TOTAL_DP");

		bouns_Ball = 0;
		bouns_Dp = 0;
		level_Base_Game = PlayerPrefs.GetInt ("LEVELS");
		charater_Selected = PlayerPrefs.GetInt ("CHARACTER_SELECT");
		is_Set_Ads = false;
		// Each known character gets its base controller. Any other id keeps the controller already
		// on the Animator.
		switch (charater_Selected) {
		case (int)CHARACTER_ID.GOKU:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Goku_Base/Z_Goku_Base_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.VEGITA:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Vegita_Base/Z_Vegita_Base_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.TRUNKS:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Trunks_Base/Z_Trunks_Base_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.GOHAN:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Gohan_Base/Z_Gohan_Base_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.B_GOKU:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Black_GOK_Base/Z_B_GOK_Base_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.JJREN:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Jjren_Base/Z_Jjren_Base_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.VETO:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Veto_Base/Z_Veto_Base_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.BLOLY:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Bloly_Base/Z_Bloly_Base_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.GOTA:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/ZZ_Gota_Base/Z_Gota_Base_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.TRUHAN:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_F_TruHan_Base/Z_F_TruHan_B_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.GOLY:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_B_Goly_Base/Z_B_GoLy_Base_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.GOREN:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_B_GoRen_Base/Z_B_GoRen_B_Controller") as RuntimeAnimatorController;
			break;
		case (int)CHARACTER_ID.BRO_REN:
			ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Bro-Ren_Base/Z_Bro-Ren_Base_Controller") as RuntimeAnimatorController;
			break;
		default:
			
			break;
		}



		// Run counters start at zero, and only Lost_Game_Player merges them into the saved totals.
		current_Ball = 0;
		z_Ball_Text.text = "" + current_Ball;
		current_Dp = 0;
		z_Dp_Text.text = "" + current_Dp;
		power_Point = 0.6f;
		is_GameOver = false;
		is_Pause_Game = false;

		current_Saiyan_Level = 1;
		is_Up_Saiyan = false;
		current_Saiyan_Pow = 0;
		// The first transformation needs 300 gauge points. Update raises the threshold after each
		// fill.
		next_Pow_Saiyan_Level = 300;
		saiyan_Slider.maxValue = next_Pow_Saiyan_Level;
		is_Saiyan_Run = false;
		force_Clrack = 0;
		power_Slider.maxValue = 100;
		// The meter stays frozen and attacks stay blocked until the first run reaches next_Pos.
		is_Power_Active = true;
		is_Increct = true;
		is_Attack_Planet = true;

		is_Run = false;
		random_Show_Ads = 0;

	}


	/// <summary>
	/// The Small and Laght shakes differ only in the first argument (0.3 and 0.4). The SY and
	/// Endless shakes share 5.0 and 0.1 as their last two arguments and run until
	/// End_Camera_Shaker_Laght.
	/// </summary>
	public void Add_Camera_Shaker_Small() {
		camera_Sha.Begin_Camera_Shaker (0.3f, 0.1f, 3.0f);
	}

	public void Add_Camera_Shaker_Laght() {
		camera_Sha.Begin_Camera_Shaker (0.4f, 0.1f, 3.0f);
	}

	public void Add_SY_Shaker_Laght() {
		camera_Sha.Begin_Camera_Shaker (0.2f, 5.0f, 0.1f);
	}

	public void Add_Endless_Shaker_Small() {
		camera_Sha.Begin_Camera_Shaker (0.07f, 5.0f, 0.1f);
	}

	public void End_Camera_Shaker_Laght() {
		camera_Sha.End_Camera_Shaker ();
	}

	// Update is called once per frame
	void Update ()
	{
		// The meter and gauge below step by fixed amounts per frame rather than by deltaTime.
		// These early returns are what stop them during game over and pause.
		if (is_GameOver) {
			return;
		}

		if (is_Pause_Game) {
			return;
		}

		// MoveTowards never overshoots, so the exact equality check is reached. On arrival the run
		// stops, the meter starts swinging, attacks are allowed and the attack animation is
		// triggered.
		if (is_Run) {
			trans.position = Vector3.MoveTowards (trans.position, next_Pos, speed * Time.deltaTime);
			if (trans.position == next_Pos) {
				is_Run = false;
				is_Power_Active = false;
				is_Attack_Planet = false;
				ani.SetTrigger ("BeginAttack");
			}
		}

		if (!is_Power_Active) {
			if (is_Increct) {
				// The rising step grows with the value: from 0 the first step is 0.6, and at 50
				// the step is 0.6 + 0.5 = 1.1. The value can pass 100, for example 99.5 goes to
				// 101.095, before the direction flips.
				force_Clrack = force_Clrack + power_Point + (force_Clrack / 100);
				power_Slider.value = force_Clrack;
				if (force_Clrack >= 100) {
					is_Increct = false;
				}
			} else {
				// The falling step is 0.6 + value/80, which is 1.85 at 100. The value can drop
				// below 0 before the direction flips back.
				force_Clrack = force_Clrack - power_Point - (force_Clrack / 80);
				power_Slider.value = force_Clrack;
				if (force_Clrack <= 0) {
					is_Increct = true;
				}
			}
		}

		// The gauge fills between End_Planet and Saiyan. With saiyan_pow = 2, the first 300-point
		// level takes 150 frames.
		if (is_Saiyan_Run) {
			current_Saiyan_Pow = current_Saiyan_Pow + saiyan_pow;
			// On a fill the gauge resets and the next threshold is set from current_Saiyan_Level.
			// That level only advances in Saiyan, so a second fill before Saiyan repeats the same
			// case and still yields a single level-up.
			if (current_Saiyan_Pow >= next_Pow_Saiyan_Level) {
				current_Saiyan_Pow = 0;
				is_Up_Saiyan = true;
				switch (current_Saiyan_Level) {
				case 1:
					next_Pow_Saiyan_Level = 600;
					saiyan_Slider.maxValue = next_Pow_Saiyan_Level;
					break;
				case 2:
					next_Pow_Saiyan_Level = 1000;
					saiyan_Slider.maxValue = next_Pow_Saiyan_Level;
					break;
				default:
					next_Pow_Saiyan_Level = 90000;
				        saiyan_Slider.maxValue = next_Pow_Saiyan_Level;
						break;

				}

				
			}

			saiyan_Slider.value = current_Saiyan_Pow;

		}
	}

	/// <summary>
	/// Adds coins (ball_Amount) and points (dp_Amount) for this run, scaled by the saved level in
	/// bands of 30 from 20 upward. At level 25, ball_Amount = 10 and dp_Amount = 10 give +25 coins
	/// and +13 points. Results are truncated, so ball_Amount = 3 gives (int)7.5 = 7.
	/// </summary>
	public void Earn_Ball(int ball_Amount, int dp_Amount) {

		// The bands do not overlap and together cover every int, negatives included, so exactly
		// one branch runs per call. Each branch adds to the run counters and refreshes both
		// labels.
		if (level_Base_Game < 20) {
			current_Ball = current_Ball + (int)(ball_Amount * 2.0f);
			z_Ball_Text.text = "" + current_Ball;

			current_Dp = current_Dp + dp_Amount;
			z_Dp_Text.text = "" + current_Dp;
		}

		if (level_Base_Game >= 20 && level_Base_Game < 50) {
			current_Ball = current_Ball + (int)(ball_Amount * 2.5f);
			z_Ball_Text.text = "" + current_Ball;

			current_Dp = current_Dp + (int)(dp_Amount * 1.3f);
			z_Dp_Text.text = "" + current_Dp;
		}

		if (level_Base_Game >= 50 && level_Base_Game < 80) {
			current_Ball = current_Ball + (int)(ball_Amount * 3.0f);
			z_Ball_Text.text = "" + current_Ball;

			current_Dp = current_Dp + (int)(dp_Amount * 1.6f);
			z_Dp_Text.text = "" + current_Dp;
		}

		if (level_Base_Game >= 80 && level_Base_Game < 110) {
			current_Ball = current_Ball + (int)(ball_Amount * 3.5f);
			z_Ball_Text.text = "" + current_Ball;

			current_Dp = current_Dp + (int)(dp_Amount * 2.0f);
			z_Dp_Text.text = "" + current_Dp;
		}

		if (level_Base_Game >= 110 && level_Base_Game < 140) {
			current_Ball = current_Ball + (int)(ball_Amount * 4.0f);
			z_Ball_Text.text = "" + current_Ball;

			current_Dp = current_Dp + (int)(dp_Amount * 2.3f);
			z_Dp_Text.text = "" + current_Dp;
		}

		if (level_Base_Game >= 140 && level_Base_Game < 170) {
			current_Ball = current_Ball + (int)(ball_Amount * 4.5f);
			z_Ball_Text.text = "" + current_Ball;

			current_Dp = current_Dp + (int)(dp_Amount * 2.6f);
			z_Dp_Text.text = "" + current_Dp;
		}

		if (level_Base_Game >= 170 && level_Base_Game < 200) {
			current_Ball = current_Ball + (int)(ball_Amount * 5.0f);
			z_Ball_Text.text = "" + current_Ball;

			current_Dp = current_Dp + (int)(dp_Amount * 3.0f);
			z_Dp_Text.text = "" + current_Dp;
		}

		if (level_Base_Game >= 200 && level_Base_Game < 230) {
			current_Ball = current_Ball + (int)(ball_Amount * 5.5f);
			z_Ball_Text.text = "" + current_Ball;

			current_Dp = current_Dp + (int)(dp_Amount * 3.3f);
			z_Dp_Text.text = "" + current_Dp;
		}

		if (level_Base_Game >= 230) {
			current_Ball = current_Ball + (int)(ball_Amount * 6.0f);
			z_Ball_Text.text = "" + current_Ball;

			current_Dp = current_Dp + (int)(dp_Amount * 3.5f);
			z_Dp_Text.text = "" + current_Dp;
		}




	}

	/// <summary>
	/// Uses the same bands and truncation as Earn_Ball but replaces the bonus instead of adding to
	/// it. At level 100, ball_Amount = 10 and dp_Amount = 10 give bonuses of 35 and 20.
	/// </summary>
	public void Set_Bouns_Ball(int ball_Amount, int dp_Amount) {

		if (level_Base_Game < 20) {
			bouns_Ball = (int)(ball_Amount * 2.0f);
			bouns_Dp = dp_Amount;
		}

		if (level_Base_Game >= 20 && level_Base_Game < 50) {
			bouns_Ball = (int)(ball_Amount * 2.5f);
			bouns_Dp = (int)(dp_Amount * 1.3f);
		}

		if (level_Base_Game >= 50 && level_Base_Game < 80) {
			bouns_Ball = (int)(ball_Amount * 3.0f);
			bouns_Dp = (int)(dp_Amount * 1.6f);
		}

		if (level_Base_Game >= 80 && level_Base_Game < 110) {
			bouns_Ball = (int)(ball_Amount * 3.5f);
			bouns_Dp = (int)(dp_Amount * 2.0f);
		}

		if (level_Base_Game >= 110 && level_Base_Game < 140) {
			bouns_Ball = (int)(ball_Amount * 4.0f);
			bouns_Dp = (int)(dp_Amount * 2.3f);
		}

		if (level_Base_Game >= 140 && level_Base_Game < 170) {
			bouns_Ball = (int)(ball_Amount * 4.5f);
			bouns_Dp = (int)(dp_Amount * 2.6f);
		}

		if (level_Base_Game >= 170 && level_Base_Game < 200) {
			bouns_Ball = (int)(ball_Amount * 5.0f);
			bouns_Dp = (int)(dp_Amount * 3.0f);
		}

		if (level_Base_Game >= 200 && level_Base_Game < 230) {
			bouns_Ball = (int)(ball_Amount * 5.5f);
			bouns_Dp = (int)(dp_Amount * 3.3f);
		}

		if (level_Base_Game >= 230) {
			bouns_Ball = (int)(ball_Amount * 6.0f);
			bouns_Dp = (int)(dp_Amount * 3.5f);
		}

	}

	/// <summary>
	/// Ignored until the character has reached next_Pos. Setting is_Power_Active freezes
	/// force_Clrack at its current value for Planet_exploy.
	/// </summary>
	public void On_Attack_Planets() {
		if (is_Attack_Planet) {
			return;
		}
		// Stop before Play restarts the clip from the start even if the same clip is still
		// playing.
		audi.clip = audi_Clip [1];
		audi.Stop ();
		audi.Play ();
		ani.SetTrigger ("Attack");
		is_Attack_Planet = true;
		is_Power_Active = true;
		// The long shake runs until Planet_exploy or Saiyan calls End_Camera_Shaker_Laght.
		Add_SY_Shaker_Laght();
	}

	public void Planet_exploy() {
		// Passes the meter value frozen by On_Attack_Planets, which is roughly 0 to 100 and can
		// lie slightly outside that range.
		planet_Scrips.Strike_Planet (force_Clrack);
		ani.SetTrigger ("Idle");
		audi.clip = audi_Clip [4];
		audi.Stop ();
		audi.Play ();
		End_Camera_Shaker_Laght ();
	}

	public void End_Planet() {
		// Starts filling the gauge. Saiyan stops it again.
		is_Saiyan_Run = true; 
		audi.clip = audi_Clip [3];
		audi.Stop ();
		audi.Play ();
		// The integer Range excludes its maximum, so this seeds 0 to 69. The meter stays frozen
		// until the next arrival, and then swings upward from this seed even though the slider
		// shows 0.
		force_Clrack = UnityEngine.Random.Range (0, 70); 
		power_Slider.value = 0;
		is_Increct = true;
		ani.SetTrigger ("Saiyan");
		// The next target is 18.5 units ahead of the current x at the fixed run height.
		next_Pos = new Vector3 (trans.position.x + 18.5f, -0.35f, 0.0f);
		Add_Endless_Shaker_Small ();
	}

	public void Saiyan() {
		// A form change happens only if the gauge filled since the last call. Otherwise only Run
		// is triggered.
		if (is_Up_Saiyan) {
			is_Up_Saiyan = false;
			switch (charater_Selected) {

			// In each character branch, level 1 to 2 loads the first form without setting Run,
			// while levels 2 to 3 and 3 to 4 load a form and set Run. At level 4 the inner default
			// only sets Run.
			case (int)CHARACTER_ID.GOKU:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Goku_SS1/Z_Goku_SS1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Goku_SS2/Z_Goku_SS2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Goku_SS3/Z_Goku_SS3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

			     break;

			case (int)CHARACTER_ID.VEGITA:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Vegita_SS1/Z_Vegita_SS1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Vegita_SS2/Z_Vegita_SS2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Vegita_SS3/Z_Vegita_SS3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.TRUNKS:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Trunks_SS1/Z_Trunks_SS1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Trunks_SS2/Z_Trunks_SS2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Trunks_SS3/Z_Trunks_SS3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.GOHAN:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Gohan_SS1/Z_GoHan_SS1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Gohan_SS2/Z_GoHan_SS2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Gohan_SS3/Z_GoHan_SS3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.B_GOKU:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Black_GOK_SS1/Z_B_GOK_SS1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Black_GOK_SS2/Z_B_GOK_SS2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Black_GOK_SS3/Z_B_GOK_SS3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.JJREN:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Jjren_SS1/Z_Jjren_SS1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Jjren_SS2/Z_Jjren_SS2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				// For this character, level 3 to 4 advances the level without loading a new
				// controller.
				case 3:
					current_Saiyan_Level = 4;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.VETO:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Veto_SS1/Z_Veto_SS1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Veto_SS2/Z_Veto_SS2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Veto_SS3/Z_Veto_SS3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.BLOLY:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Bloly_1/Z_Bloly_SS1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Bloly_2/Z_Bloly_SS2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Bloly_3/Z_Bloly_SS3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.GOTA:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/ZZ_Gota_SS1/Z_Gota_SS1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/ZZ_Gota_SS2/Z_Gota_SS2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/ZZ_Gota_SS3/Z_Gota_SS3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.TRUHAN:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_F_TruHan_1/Z_F_TruHan_1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_F_TruHan_2/Z_F_TruHan_2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_F_TruHan_3/Z_F_TruHan_3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.GOLY:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_B_Goly_1/Z_B_GoLy_1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_B_Goly_2/Z_B_GoLy_2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_B_Goly_3/Z_B_GoLy_3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.GOREN:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_B_GoRen_1/Z_B_GoRen_1_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_B_GoRen_2/Z_B_GoRen_2_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_B_GoRen_3/Z_B_GoRen_3_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			case (int)CHARACTER_ID.BRO_REN:
				
				switch (current_Saiyan_Level) {
				case 1:
					current_Saiyan_Level = 2;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Bro-Ren_Angry/Z_Bro-Ren_Angry_Controller") as RuntimeAnimatorController;
					break;
				case 2:
					current_Saiyan_Level = 3;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Bro-Ren_SS1/Z_Bro-Ren_SS1_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				case 3:
					current_Saiyan_Level = 4;
					ani.runtimeAnimatorController = Resources.Load ("Z_Ball/Z_Bro-Ren_Legend/Z_Bro-Ren_Legend_Controller") as RuntimeAnimatorController;
					ani.SetTrigger ("Run");
					break;
				default:
					ani.SetTrigger ("Run");
					break;
				}

				break;
			// An unknown character never advances current_Saiyan_Level. Update's threshold switch
			// therefore keeps taking case 1, and later thresholds stay at 600.
			default:
				ani.SetTrigger ("Run");
				break;
			}




			// This sound plays only on the flagged path, whether or not the level actually
			// changed.
			audi.clip = audi_Clip [2];
			audi.Stop ();
			audi.Play ();
		} else {
			ani.SetTrigger ("Run");
		}


		// Resumes the run toward the next_Pos set by End_Planet and stops the gauge until the next
		// End_Planet.
		is_Run = true;
		is_Saiyan_Run = false;
		End_Camera_Shaker_Laght ();

	}

	public void Begin_Scene() {
		// Starts the first run toward the position set in Awake, (10.5, -0.35, 0).
		is_Run = true;
		ani.SetTrigger ("Run");
	}

	public void Pause_Game() {
		// Pausing is refused once the game is over.
		if (is_GameOver) {
			return;
		}

		ui_Canvas.enabled = false;
		pause_Canvas.enabled = true;
		is_Pause_Game = true;
		// A timeScale of 0 makes deltaTime 0 and halts the movement. The meter and gauge are
		// halted by Update's pause check instead.
		Time.timeScale = 0.0f;

	}

	/// <summary>
	/// Undoes Pause_Game. It does not check is_GameOver.
	/// </summary>
	public void Resume_Game() {
		ui_Canvas.enabled = true;
		pause_Canvas.enabled = false;
		is_Pause_Game = false;
		Time.timeScale = 1.0f;
	}

	public void Lost_Game_Player() {
		
		// Any other check_Lost_Win value leaves the sprite already on lost_Win_Image.
		if (check_Lost_Win == 1) {
			lost_Win_Image.sprite = lost_Win_Sprite [0];
		}

		if (check_Lost_Win == 2) {
			lost_Win_Image.sprite = lost_Win_Sprite [1];
		}

		gameOver_Canvas.enabled = true;
		Time.timeScale = 0;
		bouns_Ball_Text.text = "+" + bouns_Ball;
		ball_Earn_Text.text = "+" + current_Ball;
		// Each call adds the run's coins and bonus to the total again. For example, 500 + 40 + 35
		// = 575.
		total_Ball = total_Ball + current_Ball + bouns_Ball;
		ball_Total_Text.text = "" + total_Ball;

		bouns_Dp_Text.text = "+" + bouns_Dp;
		dp_Earn_Text.text = "+" + current_Dp;
		total_Dp = total_Dp + current_Dp + bouns_Dp;
		dp_Total_Text.text = "" + total_Dp;

		PlayerPrefs.SetInt ("TOTAL_DP", total_Dp);
		PlayerPrefs.SetInt ("TOTAL_BALL", total_Ball);
		// Save writes both totals to disk right away rather than waiting for a normal application
		// exit.
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// lost_Win = 1 or 2 picks the result sprite. Integer Range(1, 3) gives 1 or 2, so with 1 an
	/// ad is shown half the time. With 2 it is always shown. Any other value leaves the previous
	/// ad choice.
	/// </summary>
	public void Win_Lose_Game_Panel_Fun(int lost_Win) {
		check_Lost_Win = lost_Win;
		if (check_Lost_Win == 1) {
			win_Lost_Panel_Image.sprite = lost_Win_Sprite [0];
				random_Show_Ads = UnityEngine.Random.Range (1, 3);
		}

		if (check_Lost_Win == 2) {
			win_Lost_Panel_Image.sprite = lost_Win_Sprite [1];
				random_Show_Ads = 2;
		}

		win_Lose_Panel.SetActive (true);
		// Invoke runs on scaled time, so a timeScale of 0 from Pause_Game holds these calls back.
		// After the ad check, the panel closes at 2 s and the totals are merged.
		Invoke ("check_Ads", 1.0f);
		Invoke ("End_Ads", 2.0f);
	}

	/// <summary>
	/// Runs only once. An ad is shown when random_Show_Ads is 2 or more, which happens on every
	/// result of 2 and on about half of the results of 1.
	/// </summary>
	void check_Ads() {
		if(!is_Set_Ads) {
			if (random_Show_Ads >= 2) {
				Add_Show_Ads ();
			}
			is_Set_Ads = true;
		}
	}

	void End_Ads() {
		win_Lose_Panel.SetActive (false);
		// Shows the game-over canvas and merges the run into the saved totals.
		Lost_Game_Player ();
	}

	public void Add_Show_Ads() {
		if (test_Ads >= 1) {
			return;
		}
		show_Menu_Adss.ShowInterstitial ();
	}

	public void OnDesTroy_Ads () {
		if (test_Ads >= 1) {
			return;
		}
			
		// Acts only when random_Show_Ads is exactly 2, which is when check_Ads would have shown an
		// ad.
		if (random_Show_Ads == 2) {
			show_Menu_Adss.DesTroy_In_Ads ();
		}
	}

	public void Summon_Sound() {
		// Plays clip 0 without calling Stop first and adds the small camera shake.
		audi.clip = audi_Clip [0];
		audi.Play ();
		Add_Camera_Shaker_Small ();
	}
}
