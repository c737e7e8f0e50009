/*
 * Runs the player side of a boss stage that earns balls and DP. Begin_Scene starts a run; Update
 * moves the player to next_Pos, and on arrival it starts both attack animations and an oscillating
 * power meter (force_Clrack). On_Attack_Planets freezes that meter and fires a normal or
 * full-power attack, and Check_Lost_Game and Planet_exploy then read the frozen value. End_Planet
 * sets a new random meter start, starts filling the transformation gauge and moves the target
 * further right; Saiyan swaps in a stronger animator controller when the gauge has filled, then
 * runs again. Win_Lose_Game_Panel_Fun shows the result panel, may show an ad, and after two
 * seconds of scaled time adds the run's rewards to the totals in PlayerPrefs.
 */
using System ;
using UnityEngine ;
using UnityEngine.UI ;
using UnityEngine.SceneManagement ;
using GLOBALDEFINE;

public class ZZ_Player_Boss : MonoBehaviour
{
	public Z_Camera camera_Sha ;
	public Animator set_Audio_Boss ;
	/// <summary>
	/// Saved level read in Awake; it picks the multiplier band in Earn_Ball and Set_Bouns_Ball. A
	/// missing key reads as 0, which falls in the lowest band.
	/// </summary>
	int level_Base_Game ;
	public Animator z_Boss_Ani ;
	public GameObject win_Lose_Panel ;
	public Image win_Lost_Panel_Image ;
	/// <summary>
	/// Makes check_Ads act at most once per instance, so the ad decision is made once per result
	/// panel.
	/// </summary>
	bool is_Set_Ads ;
	private Animator ani ;
	private Transform trans ;
	private float speed ;
	private Vector3 next_Pos ;
	private AudioSource audi ;
	public AudioClip[] audi_Clip ;
	public ZZ_Boss boss_Scrips ;
	/// <summary>
	/// Power meter value. Update moves it up and down while is_Power_Active is false, and
	/// On_Attack_Planets, Check_Lost_Game and Planet_exploy read it.
	/// </summary>
	private float force_Clrack ;
	public Text z_Ball_Text ;
	public int current_Ball ;
	public int total_Ball ;
	public Text ball_Earn_Text ;
	public Text ball_Total_Text ;
	public Text bouns_Ball_Text ;
	public Text z_Dp_Text ;
	public int current_Dp ;
	public int total_Dp ;
	public Text dp_Earn_Text ;
	public Text dp_Total_Text ;
	public Text bouns_Dp_Text ;
	/// <summary>
	/// Bonus amounts are kept apart from current_Ball and current_Dp and are only added to the
	/// totals in Lost_Game_Player.
	/// </summary>
	int bouns_Ball ;
	int bouns_Dp ;
	int charater_Selected ;
	public Slider saiyan_Slider ;
	/// <summary>
	/// Gauge threshold for the next transformation: 200 at first, then 400, 700, 1200, and 90000
	/// after level 4.
	/// </summary>
	int next_Pow_Saiyan_Level ;
	public float saiyan_pow ;
	bool is_Saiyan_Run ;
	/// <summary>
	/// Filled by saiyan_pow each frame while is_Saiyan_Run is true, and reset to 0 each time it
	/// reaches next_Pow_Saiyan_Level.
	/// </summary>
	float current_Saiyan_Pow ;
	int current_Saiyan_Level ;
	/// <summary>
	/// Set by Update when the gauge fills and used up by Saiyan, which only transforms while it is
	/// true.
	/// </summary>
	bool is_Up_Saiyan ;
	public Slider power_Slider ;
	public float power_Point ;
	/// <summary>
	/// Direction of the meter: true while rising, false while falling.
	/// </summary>
	bool is_Increct ;
	/// <summary>
	/// When false, Update moves the meter. Arrival at next_Pos sets it false, and On_Attack_Planets
	/// sets it true to freeze the value for the attack checks.
	/// </summary>
	bool is_Power_Active ;
	/// <summary>
	/// While true, On_Attack_Planets returns at once, so input only counts in the window between
	/// arrival and the first attack.
	/// </summary>
	public bool is_Attack_Planet ;
	public bool is_Run ;
	public Canvas ui_Canvas ;
	public Canvas pause_Canvas ;
	public bool is_GameOver ;
	public bool is_Pause_Game ;
	public Canvas gameOver_Canvas ;
	public Image lost_Win_Image ;
	public Sprite[] lost_Win_Sprite ;
	/// <summary>
	/// Set by Win_Lose_Game_Panel_Fun: 1 selects sprite index 0 and 2 selects index 1. Other values
	/// leave the sprites unchanged.
	/// </summary>
	int check_Lost_Win ;
	/// <summary>
	/// 0 until a result is shown. It is 1 or 2 after outcome 1, and always 2 after outcome 2. A
	/// value of 2 or more requests an interstitial, and exactly 2 lets OnDesTroy_Ads destroy it.
	/// </summary>
	int random_Show_Ads ;
	public Show_Menu_Ads show_Menu_Adss ;
	/// <summary>
	/// Read from REMOVE_ADS. Any value of 1 or more makes Add_Show_Ads and OnDesTroy_Ads return
	/// without touching ads.
	/// </summary>
	int test_Ads ;
	
	void Awake ()
	{
		// Time.timeScale is global and keeps its value across scene loads. Pause_Game and
		// Lost_Game_Player set it to 0, so it is restored here before anything time-based runs.
		Time.timeScale = 1f ;
		Camera.main.aspect = 1.6666666f ;
		trans = GetComponent <Transform> () ;
		ani = GetComponent <Animator> () ;
		audi = GetComponent <AudioSource> () ;
		speed = 15 ;
		next_Pos = new Vector3 (12.5f, -0.35f, 0) ;
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install starts with zero
		// totals, level 0 and ads enabled.
		test_Ads = PlayerPrefs.GetInt ("REMOVE_ADS") ;
		total_Ball = PlayerPrefs.GetInt ("TOTAL_BALL") ;
		total_Dp = PlayerPrefs.GetInt ("TOTAL_DP") ;
		bouns_Ball = 0 ;
		bouns_Dp = 0 ;
		level_Base_Game = PlayerPrefs.GetInt ("LEVELS") ;
		charater_Selected = PlayerPrefs.GetInt ("CHARACTER_SELECT") ;
		is_Set_Ads = false ;
		
		// Loads the base-form controller for the saved character. An ID with no case keeps
		// whatever controller the Animator already has, and Saiyan later falls back to only
		// triggering Run for it.
		switch (charater_Selected)
		{
			case (int)CHARACTER_ID.GOKU :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Gok_Base/ZP_GoK_Base_Controller") as RuntimeAnimatorController ;
			break ;
			
			case (int)CHARACTER_ID.VEGITA :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Vegeta_Base/ZP_Vegeta_Base_Controller") as RuntimeAnimatorController ;
			break ;
			
			case (int)CHARACTER_ID.TRUNKS :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_FTruns_Base/ZP_F_Truns_B_Controller") as RuntimeAnimatorController ;
			break ;
			
			case (int)CHARACTER_ID.GOHAN :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_GoH_Base/ZP_Goh_Base_Controller") as RuntimeAnimatorController ;
			break ;
			
			case (int)CHARACTER_ID.B_GOKU :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Black_Gok_Base/ZP_Black_Gok_Base_Controller") as RuntimeAnimatorController ;
			break ;

			case (int)CHARACTER_ID.JJREN :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Jjren_Base/ZP_Jjren_Base_Controller") as RuntimeAnimatorController ;
			break ;
			
			case (int)CHARACTER_ID.VETO :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Veto_Base/ZP_VTo_Base_Controller") as RuntimeAnimatorController ;
			break ;
			
			case (int)CHARACTER_ID.BLOLY :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Bloly_Base/ZP_Bloly_Base_Controller") as RuntimeAnimatorController ;
			break ;
			
			case (int)CHARACTER_ID.GOTA :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Gota_Base/ZP_Gota_Base_Controller") as RuntimeAnimatorController ;
			break ;
			
			case (int)CHARACTER_ID.TRUHAN :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_F_TruHan_Base/ZP_F_TruHan_B_Controller") as RuntimeAnimatorController ;
			break ;

			case (int)CHARACTER_ID.GOLY :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_B_Goly_Base/ZP_B_GoLy_B_Controller") as RuntimeAnimatorController ;
			break ;
			
			case (int)CHARACTER_ID.GOREN :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_B_GoRen_Base/ZP_B_GoRen_B_Controller") as RuntimeAnimatorController ;
			break ;
			
			case (int)CHARACTER_ID.BRO_REN :
				ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Bro-Ren_Base/ZP_Bro-Ren_Base_Controller") as RuntimeAnimatorController ;
			break ;
			
			default :
			break ;
		}
		
		current_Ball = 0 ;
		z_Ball_Text.text = string.Empty + current_Ball ;
		current_Dp = 0 ;
		z_Dp_Text.text = string.Empty + current_Dp ;
		// Fixed step of the meter per frame, added on the way up and subtracted on the way down.
		power_Point = 0.6f ;
		is_GameOver = false ;
		is_Pause_Game = false ;
		current_Saiyan_Level = 1 ;
		is_Up_Saiyan = false ;
		current_Saiyan_Pow = 0f ;
		// The gauge slider's maximum follows the threshold so the bar fills in step with
		// current_Saiyan_Pow.
		next_Pow_Saiyan_Level = 200 ;
		saiyan_Slider.maxValue = next_Pow_Saiyan_Level ;
		is_Saiyan_Run = false ;
		force_Clrack = 0 ;
		power_Slider.maxValue = 100 ;
		// The meter stays frozen at 0 and attacks are blocked until the first arrival at next_Pos.
		is_Power_Active = true ;
		is_Increct = true ;
		is_Attack_Planet = true ;
		is_Run = false ;
		random_Show_Ads = 0 ;
	}
	
	/// <summary>
	/// The shake presets differ only in the three arguments passed to the camera script, and
	/// End_Camera_Shaker_Laght stops any of them.
	/// </summary>
	public void Add_Camera_Shaker_Big_Boom ()
	{
		camera_Sha.Begin_Camera_Shaker (0.2f, 0.1f, 3.0f) ;
	}
	public void Add_SY_Shaker_Laght ()
	{
		camera_Sha.Begin_Camera_Shaker (0.2f, 5f, 0.1f) ;
	}
	public void Add_Endless_Shaker_Small ()
	{
		camera_Sha.Begin_Camera_Shaker (0.1f, 5f, 0.1f) ;
	}

	public void End_Camera_Shaker_Laght ()
	{
		camera_Sha.End_Camera_Shaker () ;
	}
	
	void Update ()				
	{
		// Once the game is over or paused, movement, the meter and the gauge all stop updating.
		if (is_GameOver == true)
		{
			return ;
		}

		if (is_Pause_Game == true)
		{
			return ;
		}

		if (is_Run == true)
		{
			// MoveTowards never overshoots, so after enough frames the position equals next_Pos
			// exactly and the arrival branch runs once.
			trans.position = Vector3.MoveTowards (trans.position, next_Pos, speed * Time.deltaTime) ;
			
			if (trans.position == next_Pos)
			{
				// On arrival the run stops, the meter starts (is_Power_Active false) and attack
				// input opens (is_Attack_Planet false). Both the player and boss animators start
				// their attack states together.
				is_Run = false ;
				is_Power_Active = false ;
				is_Attack_Planet = false ;
				ani.SetTrigger ("BeginAttack") ;
				z_Boss_Ani.SetTrigger ("BeginAttack") ;
			}
		}
		
		if (is_Power_Active == false)
		{
			if (is_Increct == true)
			{
				// The step grows with the value itself and is applied once per frame, not scaled
				// by Time.deltaTime. For example, 0 becomes 0.6, then 0.6 + 0.6 + 0.006 = 1.206.
				force_Clrack = force_Clrack + power_Point + force_Clrack / 100 ;
				power_Slider.value = force_Clrack ;
				
				// The value can pass 100 before the direction flips. For example, 99.5 becomes
				// 99.5 + 0.6 + 0.995 = 101.095, and on the next frame it falls to 101.095 - 0.6 -
				// 1.264 ≈ 99.23. The reading is therefore 100 or more for about one frame per
				// cycle.
				if (force_Clrack >= 100)
				{
					is_Increct = false ;
				}
			}
			else
			{
				// Falling uses a larger proportional term (1/80 instead of 1/100), so the meter
				// drops faster than it rose. It can go below 0 before turning around.
				force_Clrack = force_Clrack - power_Point - force_Clrack / 80 ;
				power_Slider.value = force_Clrack ;
				
				if (force_Clrack <= 0)
				{
					is_Increct = true ;
				}
			}
		}
		
		if (is_Saiyan_Run == true)
		{
			// The gauge is filled per frame by the public saiyan_pow and only runs between
			// End_Planet and the next Saiyan call.
			current_Saiyan_Pow = current_Saiyan_Pow + saiyan_pow ;
			
			if (current_Saiyan_Pow >= next_Pow_Saiyan_Level)
			{
				current_Saiyan_Pow = 0 ;
				is_Up_Saiyan = true ;
				
				// The next threshold is chosen from the level before Saiyan increments it. For
				// example, filling 200 at level 1 sets the next threshold to 400. Filling again
				// before Saiyan runs only sets the flag again, so at most one transformation is
				// queued.
				switch (current_Saiyan_Level)
				{
					case 1 :
						next_Pow_Saiyan_Level = 400 ;
						saiyan_Slider.maxValue = next_Pow_Saiyan_Level ;
					break ;
					
					case 2 :
						next_Pow_Saiyan_Level = 700 ;
						saiyan_Slider.maxValue = next_Pow_Saiyan_Level ;
					break ;
					
					case 3 :
						next_Pow_Saiyan_Level = 1200 ;
						saiyan_Slider.maxValue = next_Pow_Saiyan_Level ;
					break ;
					
					default :
						next_Pow_Saiyan_Level = 90000 ;
						saiyan_Slider.maxValue = next_Pow_Saiyan_Level ;
					break ;
				}
			}

			saiyan_Slider.value = current_Saiyan_Pow ;
		}
	}

	/// <summary>
	/// Adds the level-scaled reward to this run's counters. The scale is float, then truncated
	/// toward zero. For example, at level 25, ball_Amount=3 gives (int)7.5 = 7 orbs and dp_Amount=3
	/// gives (int)3.9 = 3 points. The ranges are disjoint, so exactly one branch runs.
	/// </summary>
	public void Earn_Ball (int ball_Amount, int dp_Amount)
	{
		// The level bands are half-open ranges: below 20, then steps of 30 up to 230, then 230 and
		// above.
		if (level_Base_Game < 20)
		{
			current_Ball = current_Ball + (int) (ball_Amount * 2f) ;
			z_Ball_Text.text = string.Empty + current_Ball ;
			current_Dp = current_Dp + dp_Amount ;
			z_Dp_Text.text = string.Empty + current_Dp ;
		}
		
		if (level_Base_Game >= 20 && level_Base_Game < 50)
		{
			current_Ball = current_Ball + (int) (ball_Amount * 2.5f) ;
			z_Ball_Text.text = string.Empty + current_Ball ;
			current_Dp = current_Dp + (int) (dp_Amount * 1.3f) ;
			z_Dp_Text.text = string.Empty + current_Dp ;
		}
		
		if (level_Base_Game >= 50 && level_Base_Game < 80)
		{
			current_Ball = current_Ball + (int) (ball_Amount * 3f) ;
			z_Ball_Text.text = string.Empty + current_Ball ;
			current_Dp = current_Dp + (int) (dp_Amount * 1.6f) ;
			z_Dp_Text.text = string.Empty + current_Dp ;
		}
		
		if (level_Base_Game >= 80 && level_Base_Game < 110)
		{
			current_Ball = current_Ball + (int) (ball_Amount * 3.5f) ;
			z_Ball_Text.text = string.Empty + current_Ball ;
			current_Dp = current_Dp + (int) (dp_Amount * 2f) ;
			z_Dp_Text.text = string.Empty + current_Dp ;
		}
		
		if (level_Base_Game >= 110 && level_Base_Game < 140)
		{
			current_Ball = current_Ball + (int) (ball_Amount * 4f) ;
			z_Ball_Text.text = string.Empty + current_Ball ;
			current_Dp = current_Dp + (int) (dp_Amount * 2.3f) ;
			z_Dp_Text.text = string.Empty + current_Dp ;
		}
		
		if (level_Base_Game >= 140 && level_Base_Game < 170)
		{
			current_Ball = current_Ball + (int) (ball_Amount * 4.5f) ;
			z_Ball_Text.text = string.Empty + current_Ball ;
			current_Dp = current_Dp + (int) (dp_Amount * 2.6f) ;
			z_Dp_Text.text = string.Empty + current_Dp ;
		}
		
		if (level_Base_Game >= 170 && level_Base_Game < 200)
		{
			current_Ball = current_Ball + (int) (ball_Amount * 5f) ;
			z_Ball_Text.text = string.Empty + current_Ball ;
			current_Dp = current_Dp + (int) (dp_Amount * 3f) ;
			z_Dp_Text.text = string.Empty + current_Dp ;
		}
		
		if (level_Base_Game >= 200 && level_Base_Game < 230)
		{
			current_Ball = current_Ball + (int) (ball_Amount * 5.5f) ;
			z_Ball_Text.text = string.Empty + current_Ball ;
			current_Dp = current_Dp + (int) (dp_Amount * 3.3f) ;
			z_Dp_Text.text = string.Empty + current_Dp ;
		}
		
		if (level_Base_Game >= 230)
		{
			current_Ball = current_Ball + (int) (ball_Amount * 6f) ;
			z_Ball_Text.text = string.Empty + current_Ball ;
			current_Dp = current_Dp + (int) (dp_Amount * 3.5f) ;
			z_Dp_Text.text = string.Empty + current_Dp ;
		}
	}

	/// <summary>
	/// Overwrites, and does not add to, the bonus kept for the results screen. It uses the same
	/// bands and multipliers as Earn_Ball. For example, at level 100, ball_Amount 2 and dp_Amount 3
	/// give bonuses of 7 and 6.
	/// </summary>
	public void Set_Bouns_Ball (int ball_Amount, int dp_Amount)
	{
		if (level_Base_Game < 20)
		{
			bouns_Ball = (int) (ball_Amount * 2f) ;
			bouns_Dp = dp_Amount ;
		}
		
		if (level_Base_Game >= 20 && level_Base_Game < 50)
		{
			bouns_Ball = (int) (ball_Amount * 2.5f) ;
			bouns_Dp = (int) (dp_Amount * 1.3f) ;
		}
		
		if (level_Base_Game >= 50 && level_Base_Game < 80)
		{
			bouns_Ball = (int) (ball_Amount * 3f) ;
			bouns_Dp = (int) (dp_Amount * 1.6f) ;
		}
		
		if (level_Base_Game >= 80 && level_Base_Game < 110)
		{
			bouns_Ball = (int) (ball_Amount * 3.5f) ;
			bouns_Dp = (int) (dp_Amount * 2f) ;
		}
		
		if (level_Base_Game >= 110 && level_Base_Game < 140)
		{
			bouns_Ball = (int) (ball_Amount * 4f) ;
			bouns_Dp = (int) (dp_Amount * 2.3f) ;
		}
		
		if (level_Base_Game >= 140 && level_Base_Game < 170)
		{
			bouns_Ball = (int) (ball_Amount * 4.5f) ;
			bouns_Dp = (int) (dp_Amount * 2.6f) ;
		}
		
		if (level_Base_Game >= 170 && level_Base_Game < 200)
		{
			bouns_Ball = (int) (ball_Amount * 5f) ;
			bouns_Dp = (int) (dp_Amount * 3f) ;
		}
		
		if (level_Base_Game >= 200 && level_Base_Game < 230)
		{
			bouns_Ball = (int) (ball_Amount * 5.5f) ;
			bouns_Dp = (int) (dp_Amount * 3.3f) ;
		}
		
		if (level_Base_Game >= 230)
		{
			bouns_Ball = (int) (ball_Amount * 6f) ;
			bouns_Dp = (int) (dp_Amount * 3.5f) ;
		}
	}
	/// <summary>
	/// Ignored unless the player has arrived and has not yet attacked. The first accepted call
	/// closes the window again.
	/// </summary>
	public void On_Attack_Planets ()
	{
		if (is_Attack_Planet == true)
		{
			return ;
		}
		
		// Stopping before Play restarts clip 1 from its start even if it is already playing.
		audi.clip = audi_Clip [1] ;
		audi.Stop () ;
		audi.Play () ;
		
		// The two checks are complementary, so exactly one attack pair fires. Because the meter
		// passes 100 for only about one frame per rise, the full-power branch needs input on that
		// frame.
		if (force_Clrack < 100f)
		{
			ani.SetTrigger ("Next_Normar_Attack") ;
			z_Boss_Ani.SetTrigger ("Next_normar_Attack") ;
		}
		
		if (force_Clrack >= 100f)
		{
			ani.SetTrigger ("Attack_100_Power") ;
			z_Boss_Ani.SetTrigger ("Lost_100_Power") ;
			set_Audio_Boss.SetTrigger ("Attack_100Power") ;
		}

		// Freezing the meter here keeps force_Clrack fixed for the later Check_Lost_Game and
		// Planet_exploy calls.
		is_Attack_Planet = true ;
		is_Power_Active = true ;
		Add_SY_Shaker_Laght () ;
	}

	/// <summary>
	/// Uses the frozen meter value with a cutoff of 88: below it the player plays Lost and the boss
	/// attacks, and at or above it the roles swap.
	/// </summary>
	public void Check_Lost_Game ()
	{
		if (force_Clrack < 88f)
		{
			ani.SetTrigger ("Lost") ;
			z_Boss_Ani.SetTrigger ("Attack") ;
			set_Audio_Boss.SetTrigger ("Lost") ;
		}
		
		if (force_Clrack >= 88f)
		{
			ani.SetTrigger ("Attack") ;
			z_Boss_Ani.SetTrigger ("Lost_1") ;
			set_Audio_Boss.SetTrigger ("Attack") ;
		}
	}

	/// <summary>
	/// Hands the frozen meter value to the boss script, then returns the player and the boss audio
	/// animator to Idle and stops the shake.
	/// </summary>
	public void Planet_exploy ()
	{
		boss_Scrips.Strike_Planet (force_Clrack) ;
		ani.SetTrigger ("Idle") ;
		End_Camera_Shaker_Laght () ;
		set_Audio_Boss.SetTrigger ("Idle") ;
	}
	
	/// <summary>
	/// Starts the transformation gauge and a new approach to the next position.
	/// </summary>
	public void End_Planet ()
	{
		is_Saiyan_Run = true ;
		audi.clip = audi_Clip [3] ;
		audi.Stop () ;
		audi.Play () ;
		// The integer overload of Random.Range excludes its upper bound, so the next meter cycle
		// starts at a whole number from 0 to 69. Only the slider display is reset to 0.
		force_Clrack = UnityEngine.Random.Range (0, 70) ;
		power_Slider.value = 0 ;
		// The meter stays frozen until the next arrival, because is_Power_Active is still true
		// from On_Attack_Planets.
		is_Increct = true ;
		ani.SetTrigger ("Saiyan") ;
		// The new target is 18.5 units right of the current position on the same y, so each round
		// runs further along x.
		next_Pos = new Vector3 (trans.position.x + 18.5f, -0.35f, 0) ;
		Add_Endless_Shaker_Small () ;
	}
	
	/// <summary>
	/// Transforms only if Update has flagged a full gauge; otherwise it just resumes running.
	/// Either way it stops the gauge and restarts movement toward the target set by End_Planet.
	/// </summary>
	public void Saiyan ()
	{
		if (is_Up_Saiyan == true)
		{
			is_Up_Saiyan = false ;
			
			switch (charater_Selected)
			{
				case (int)CHARACTER_ID.GOKU :
					// Each character's steps are alike: levels 1 to 4 advance by one and load that
					// form's controller. Only the step from level 1 leaves out the Run trigger,
					// and from level 5 on only Run is triggered.
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Gok_SS1/ZP_Gok_SS1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Gok_SS2/ZP_GoK_SS2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Gok_SS3/ZP_GoK_SS3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Gok_SS4/ZP_GoK_SS4_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;
				
				case (int)CHARACTER_ID.VEGITA :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Vegeta_SS1/ZP_Vegeta_SS1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Vegeta_SS2/ZP_Vegeta_SS2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Vegeta_SS3/ZP_Vegeta_SS3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Vegeta_SS4/ZP_Vegeta_SS4_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.TRUNKS :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_FTruns_SS1/ZP_FTruns_1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_FTruns_SS2/ZP_FTruns_2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_FTruns_SS3/ZP_FTruns_3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_FTruns_SS4/ZP_FTruns_4_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.GOHAN :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_GoH_SS1/ZP_Goh_SS1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_GoH_SS2/ZP_Goh_SS2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_GoH_SS3/ZP_Goh_SS3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_GoH_SS4/ZP_Goh_SS4_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.B_GOKU :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Black_Gok_SS1/ZP_Black_Gok_SS1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Black_Gok_SS2/ZP_Black_Gok_SS2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Black_Gok_SS3/ZP_Black_Gok_SS3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Black_Gok_SS4/ZP_Black_Gok_SS4_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.JJREN :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Jjren_SS1/ZP_Jjren_SS1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Jjren_SS2/ZP_Jjren_SS2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Jjren_SS3/ZP_Jjren_SS3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						// For this character the step from 4 to 5 raises the level but keeps the
						// level 4 controller.
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.VETO :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Veto_SS1/ZP_VTo_SS1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Veto_SS2/ZP_VTo_SS2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Veto_SS3/ZP_VTo_SS3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Veto_SS4/ZP_VTo_SS4_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.BLOLY :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Bloly_1/ZP_Bloly_1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Bloly_2/ZP_Bloly_2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Bloly_God/ZP_Bloly_God_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Bloly_Blue/ZP_Bloly_Blue_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.GOTA :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Gota_SS1/ZP_GOT_SS1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Gota_SS3/ZP_GOT_SS3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Gota_SS4/ZP_GOT_SS4_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Gota_Blue/ZP_GOT_Blue_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.TRUHAN :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_F_TruHan_1/ZP_F_TruHan_1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_F_TruHan_2/ZP_F_TruHan_2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_F_TruHan_3/ZP_F_TruHan_3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_F_TruHan_4/ZP_F_TruHan_4_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.GOLY :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_B_Goly_1/ZP_B_GoLy_1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_B_Goly_2/ZP_B_GoLy_2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_B_Goly_3/ZP_B_GoLy_3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_B_Goly_4/ZP_B_GoLy_4_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.GOREN :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_B_GoRen_1/ZP_B_GoRen_1_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_B_GoRen_2/ZP_B_GoRen_2_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_B_GoRen_3/ZP_B_GoRen_3_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_B_GoRen_4/ZP_B_GoRen_4_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				case (int)CHARACTER_ID.BRO_REN :
					switch (current_Saiyan_Level)
					{
						case 1 :
							current_Saiyan_Level = 2 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Bro-Ren_Angry/ZP_Bro-Ren_Angry_Controller") as RuntimeAnimatorController ;
						break ;
						
						case 2 :
							current_Saiyan_Level = 3 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Bro-Ren_SS1/ZP_Bro-Ren_SS1_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 3 :
							current_Saiyan_Level = 4 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Bro-Ren_Legend/ZP_Bro-Ren_Legend_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						case 4 :
							current_Saiyan_Level = 5 ;
							ani.runtimeAnimatorController = Resources.Load ("ZZ_Boss_Earn_ball/Z_Player/ZP_Bro-Ren_Golden/ZP_Bro-Ren_Golden_Controller") as RuntimeAnimatorController ;
							ani.SetTrigger ("Run") ;
						break ;
						
						default :
							ani.SetTrigger ("Run") ;
						break ;
					}
				break ;

				default :
					ani.SetTrigger ("Run") ;
				break ;
			}
			// The transformation sound (clip 2) plays only when a transformation was applied.
			audi.clip = audi_Clip [2] ;
			audi.Stop () ;
			audi.Play () ;
		}
		else
		{
			ani.SetTrigger ("Run") ;
		}
		
		// Running starts again here, and Update's arrival check reopens the attack window at the
		// new next_Pos.
		is_Run = true ;
		is_Saiyan_Run = false ;
		End_Camera_Shaker_Laght () ;
	}
	
	/// <summary>
	/// Starts the first run; nothing moves until this is called, because Awake leaves is_Run false.
	/// </summary>
	public void Begin_Scene ()
	{
		is_Run = true ;
		ani.SetTrigger ("Run") ;
	}
	
	
	/// <summary>
	/// Pausing after game over is ignored. Setting timeScale to 0 also stops any pending Invoke
	/// calls until Resume_Game restores it.
	/// </summary>
	public void Pause_Game ()
	{
		if (is_GameOver == true)
		{
			return ;
		}
		
		ui_Canvas.enabled = false ;
		pause_Canvas.enabled = true ;
		is_Pause_Game = true ;
		Time.timeScale = 0 ;
	}
	
	public void Resume_Game ()
	{
		ui_Canvas.enabled = true ;
		pause_Canvas.enabled = false ;
		is_Pause_Game = false ;
		Time.timeScale = 1 ;
	}

	/// <summary>
	/// Adds this run's earned and bonus amounts to the stored totals and saves them. For example, a
	/// stored total of 100 with 30 earned and a bonus of 12 becomes 142. Each call adds again, so
	/// it relies on being reached once per result, through End_Ads.
	/// </summary>
	public void Lost_Game_Player ()
	{
		if (check_Lost_Win == 1)
		{
			lost_Win_Image.sprite = lost_Win_Sprite [0] ;
		}
		
		if (check_Lost_Win == 2)
		{
			lost_Win_Image.sprite = lost_Win_Sprite [1] ;
		}
		
		gameOver_Canvas.enabled = true ;
		// Time stops under the game over canvas, which also freezes any movement still in
		// progress.
		Time.timeScale = 0 ;
		bouns_Ball_Text.text = "+" + bouns_Ball ;
		ball_Earn_Text.text = "+" + current_Ball ;
		total_Ball = total_Ball + current_Ball + bouns_Ball ;
		ball_Total_Text.text = string.Empty + total_Ball ;
		bouns_Dp_Text.text = "+" + bouns_Dp ;
		dp_Earn_Text.text = "+" + current_Dp ;
		total_Dp = total_Dp + current_Dp + bouns_Dp ;
		dp_Total_Text.text = string.Empty + total_Dp ;
		PlayerPrefs.SetInt ("TOTAL_DP", total_Dp) ;
		PlayerPrefs.SetInt ("TOTAL_BALL", total_Ball) ;
		PlayerPrefs.Save () ;
		
	}
	
	/// <summary>
	/// Entry point for the result: 1 and 2 select the panel sprite and the ad chance. The
	/// string-named Invoke calls use scaled time and match the method names exactly, so renaming
	/// check_Ads or End_Ads breaks them without a compile error.
	/// </summary>
	public void Win_Lose_Game_Panel_Fun (int lost_Win)
	{
		check_Lost_Win = lost_Win ;

		if (check_Lost_Win == 1)
		{
			win_Lost_Panel_Image.sprite = lost_Win_Sprite [0] ;
			// With the integer overload the result is 1 or 2, so outcome 1 requests an ad half the
			// time, while outcome 2 always does.
			random_Show_Ads = UnityEngine.Random.Range (1, 3) ;
		}
		
		if (check_Lost_Win == 2)
		{
			win_Lost_Panel_Image.sprite = lost_Win_Sprite [1] ;
			random_Show_Ads = 2 ;
		}
		
		win_Lose_Panel.SetActive (true) ;
		Invoke ("check_Ads", 1f) ;
		Invoke ("End_Ads", 2f) ;
	}
	
	void check_Ads ()
	{
		if (is_Set_Ads == false)
		{
			// Only a value of 2 requests an interstitial, and Add_Show_Ads still skips it if ads
			// were removed.
			if (random_Show_Ads >= 2)
			{
				Add_Show_Ads () ;
			}
			
			is_Set_Ads = true ;
		}
	}
	
	/// <summary>
	/// Runs one second after check_Ads. It hides the short result panel and moves on to the game
	/// over screen and the reward totals.
	/// </summary>
	void End_Ads ()
	{
		win_Lose_Panel.SetActive (false) ;
		Lost_Game_Player () ;
	}
	
	public void Add_Show_Ads ()
	{
		if (test_Ads >= 1)
		{
			return ;
		}
		
		show_Menu_Adss.ShowInterstitial () ;
	}
	
	/// <summary>
	/// Destroys the interstitial only when random_Show_Ads is 2, the same value that requested one
	/// in check_Ads.
	/// </summary>
	public void OnDesTroy_Ads ()
	{
		if (test_Ads >= 1)
		{
			return ;
		}
		
		if (random_Show_Ads == 2)
		{
			show_Menu_Adss.DesTroy_In_Ads () ;
		}
	}

	/// <summary>
	/// Plays clip 0 with the strongest shake preset.
	/// </summary>
	public void Summon_Sound ()
	{
		audi.clip = audi_Clip [0] ;
		audi.Play () ;
		Add_Camera_Shaker_Big_Boom () ;
	}
	
	/// <summary>
	/// Hands the lost state to the boss script and returns the boss audio animator to Idle. Unlike
	/// Planet_exploy, it leaves the player's own animator unchanged.
	/// </summary>
	public void Set_lost_Game ()
	{
		boss_Scrips.Lost_Game () ;
		End_Camera_Shaker_Laght () ;
		set_Audio_Boss.SetTrigger ("Idle") ;
	}
}
