/*
 * Builds the challenge menu from saved progress and handles what the player does there. Awake
 * reads the saved ball and DP totals and the progress of eight challenges, then greys out finished
 * challenges and shows "passed/target" counts. The total of all challenge passes is checked
 * against seven tiers (30, 50, 75, 100, 130, 160, 200) to fill progress sliders and to enable only
 * the next reward button. Claiming a reward refreshes that same tier display, adds DP, shows a
 * floating notice and saves to PlayerPrefs. The Enter_ methods put a level code in a static field
 * and start an async load of the planet or boss play scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;

public class Z_Menu_Chanllenge : MonoBehaviour {
	/// <summary>
	/// Static so the value outlives this menu when the play scene loads. Codes 1 to 5 are set by
	/// Enter_Planet_1..5 and 6 to 10 by Enter_Boss_1..5; LevelLoad picks the scene by whether the
	/// code is at most 5.
	/// </summary>
	public static int level_Planet_And_Boss;
	/// <summary>
	/// Loading overlay; LevelLoad switches it on before the async scene load starts.
	/// </summary>
	public GameObject levelLoadScene;
	/// <summary>
	/// Taken from this GameObject in Awake and restarted each time a reward is claimed, so a reward
	/// sound is needed on the same object.
	/// </summary>
	AudioSource audi;

	/// <summary>
	/// Shows the saved TOTAL_BALL count, which is read once in Awake and never changed in this
	/// class.
	/// </summary>
	public Text total_Ball;
	int total_Ball_Value;
	/// <summary>
	/// Mirrors total_DP_Value; every Ball_Level_N call rewrites it after adding that reward's DP.
	/// </summary>
	public Text total_DP;
 	int total_DP_Value;
	/// <summary>
	/// Index 0 to 3 holds the planet challenges with targets 10, 20, 30 and 40.
	/// Set_Planet_Boss_Challenge_Complete only touches indices 0 to 3, so each of the three planet
	/// arrays needs at least four entries.
	/// </summary>
	public Button[] planet_Challenge_Button;
	public Image[] planet_Challenge_Image;
	public Text[] planet_Challenge_Text;
	/// <summary>
	/// Same layout and targets as the planet arrays: boss challenge N sits at index N-1, and each
	/// array needs at least four entries.
	/// </summary>
	public Button[] boss_Challenge_Button;
	public Image[] boss_Challenge_Image;
	public Text[] boss_Challenge_Text;
	/// <summary>
	/// Saved pass counts for each challenge. Set_Shop_Store reads them from P_CHALLENGE_1..4 and
	/// B_CHALLENGE_1..4; a key that was never saved reads as 0.
	/// </summary>
	int p_Chanllenge_1_Level_Pass ;
	int p_Chanllenge_2_Level_Pass ;
	int p_Chanllenge_3_Level_Pass ;
	int p_Chanllenge_4_Level_Pass ;
	int b_Chanllenge_1_Level_Pass;
	int b_Chanllenge_2_Level_Pass;
	int b_Chanllenge_3_Level_Pass;
	int b_Chanllenge_4_Level_Pass;

	/// <summary>
	/// Sum of all eight challenge pass counts, and the value checked against the reward tiers in
	/// Resert_Got_Cheap. Example: planet counts 10, 5, 0, 0 and boss counts 10, 10, 0, 0 give 35,
	/// which is in the 30..49 band.
	/// </summary>
	int number_level_Pass;
	/// <summary>
	/// Count of tier rewards already claimed, saved as GET_EARN_BALL_REWARD_LEVEL. A value of k
	/// means rewards 0..k-1 are taken and reward k is the next one to offer; the switch blocks in
	/// Resert_Got_Cheap use it as the index of the one button to enable.
	/// </summary>
	int number_Ball_Level;
	/// <summary>
	/// Seven tier reward slots, indices 0 to 6, one for each of the tiers 30, 50, 75, 100, 130, 160
	/// and 200. Resert_Got_Cheap indexes up to 6 in this array, in ball_Level_Animator and in
	/// ball_Level_Button.
	/// </summary>
	public Image[] set_Ball_level_Image;
	public Animator[] ball_Level_Animator;
	/// <summary>
	/// Each button is meant to call Ball_Level_{index+1}. The component is enabled only for the
	/// slot whose index equals number_Ball_Level.
	/// </summary>
	public Button[] ball_Level_Button;
	/// <summary>
	/// Per-tier progress labels. A reached tier shows "target/target", the tier being worked toward
	/// shows "sum/target", and later tiers are blank.
	/// </summary>
	public Text[] ball_Level_Pass_Text;

	/// <summary>
	/// Slider k covers the climb from tier k to tier k+1 (30..50, 50..75, 75..100, 100..130,
	/// 130..160, 160..200). The ranges are set in code on every refresh, not taken from the scene.
	/// </summary>
	public Slider chanllenge_Bought_Slider_1;
	public Slider chanllenge_Bought_Slider_2;
	public Slider chanllenge_Bought_Slider_3;
	public Slider chanllenge_Bought_Slider_4;
	public Slider chanllenge_Bought_Slider_5;
	public Slider chanllenge_Bought_Slider_6;

	/// <summary>
	/// Pool of floating "+ N DP" notices used round-robin. notice_Text_Ani must be at least as long
	/// as notice_Text_Text, because the shared index wraps on the text array's length.
	/// </summary>
	public Animator[] notice_Text_Ani;
	public Text[] notice_Text_Text;
	/// <summary>
	/// Next notice slot to use. It is not saved, so it restarts at 0 each time the menu loads.
	/// </summary>
	int score_notice_Text ;

	/// <summary>
	/// Unity calls this before any button can be pressed, so every label and button state is ready
	/// before first input.
	/// </summary>
	void Awake(){ 	
		// Forces the main camera to a 5:3 aspect ratio whatever the screen shape is.
		Camera.main.aspect = 5.0f/3.0f;
		// Brings time back to normal speed in case an earlier scene left it paused or slowed.
		Time.timeScale = 1;
		audi = GetComponent<AudioSource>();	

		// GetInt returns 0 for a missing key, so a new save shows 0 balls and 0 DP.
		total_Ball_Value = PlayerPrefs.GetInt("TOTAL_BALL");
		total_Ball.text = ""+total_Ball_Value;

		total_DP_Value = PlayerPrefs.GetInt("TOTAL_DP");
		total_DP.text = ""+total_DP_Value;
		// Must run after total_DP_Value is loaded, because the reward handlers it enables add to
		// that value.
		Set_Shop_Store();
	}

	//SET UP STORE
	void Set_Shop_Store(){
		//CHECK THE CHANLLENGE PASSED
		p_Chanllenge_1_Level_Pass = PlayerPrefs.GetInt("P_CHALLENGE_1");
		// All eight keys are read before the sum below, which depends on every one of them.
		p_Chanllenge_2_Level_Pass = PlayerPrefs.GetInt("P_CHALLENGE_2");
		p_Chanllenge_3_Level_Pass = PlayerPrefs.GetInt("P_CHALLENGE_3");
		p_Chanllenge_4_Level_Pass = PlayerPrefs.GetInt("P_CHALLENGE_4");
		b_Chanllenge_1_Level_Pass = PlayerPrefs.GetInt("B_CHALLENGE_1");
		b_Chanllenge_2_Level_Pass = PlayerPrefs.GetInt("B_CHALLENGE_2");
		b_Chanllenge_3_Level_Pass = PlayerPrefs.GetInt("B_CHALLENGE_3");
		b_Chanllenge_4_Level_Pass = PlayerPrefs.GetInt("B_CHALLENGE_4");

		// The sum is rebuilt only here, on menu load. Ball_Level_N calls reuse the stored total
		// and never re-read the challenge keys.
		number_level_Pass = p_Chanllenge_1_Level_Pass+p_Chanllenge_2_Level_Pass+p_Chanllenge_3_Level_Pass+p_Chanllenge_4_Level_Pass
			  +b_Chanllenge_1_Level_Pass+b_Chanllenge_2_Level_Pass+b_Chanllenge_3_Level_Pass+b_Chanllenge_4_Level_Pass;

		//CHECK BALL LEVEL GOT
		number_Ball_Level = PlayerPrefs.GetInt("GET_EARN_BALL_REWARD_LEVEL");

		// Runs after number_Ball_Level is read, because the tier display uses it to pick which
		// reward button to offer.
		Resert_Got_Cheap();
		Set_Planet_Boss_Challenge_Complete();
	}
	/// <summary>
	/// Each challenge slot has two states chosen by its own target (10, 20, 30, 40 by index). A
	/// count at or over the target disables the Button component, dims the image to 0.4 grey and
	/// caps the label at "target/target". Any lower count, including 0 or a negative, re-enables
	/// the button, sets the image to full white and prints the raw count. Example: planet challenge
	/// 3 at 25 shows "25/30" and stays clickable; boss challenge 4 at 45 shows "40/40" and is
	/// locked.
	/// </summary>
	void Set_Planet_Boss_Challenge_Complete(){
		//------------------------------------------- Planet ----------------------------------------------
		if(p_Chanllenge_1_Level_Pass >= 10){ 															//10
			// Disabling the Button component, rather than the GameObject, keeps it on screen but
			// stops it taking clicks.
			planet_Challenge_Button[0].enabled = false;
			planet_Challenge_Image[0].color = new Color (0.4f,0.4f,0.4f,1);
			planet_Challenge_Text[0].text = "10/10";
		}else{
			planet_Challenge_Button[0].enabled = true;
			planet_Challenge_Image[0].color = new Color (1,1,1,1);
			planet_Challenge_Text[0].text = "" + p_Chanllenge_1_Level_Pass +"/10";
		}
		if(p_Chanllenge_2_Level_Pass >= 20){ 															//20
			planet_Challenge_Button[1].enabled = false;
			planet_Challenge_Image[1].color = new Color (0.4f,0.4f,0.4f,1);
			planet_Challenge_Text[1].text = "20/20";
		}else{
			planet_Challenge_Button[1].enabled = true;
			planet_Challenge_Image[1].color = new Color (1,1,1,1);
			planet_Challenge_Text[1].text = "" + p_Chanllenge_2_Level_Pass +"/20";
		}
		if(p_Chanllenge_3_Level_Pass >= 30){															//30
			planet_Challenge_Button[2].enabled = false;
			planet_Challenge_Image[2].color = new Color (0.4f,0.4f,0.4f,1);
			planet_Challenge_Text[2].text = "30/30";
		}else{
			planet_Challenge_Button[2].enabled = true;
			planet_Challenge_Image[2].color = new Color (1,1,1,1);
			planet_Challenge_Text[2].text = "" + p_Chanllenge_3_Level_Pass +"/30";
		}
		// The fourth slot uses target 40, so a count of 40 or more locks it.
		if(p_Chanllenge_4_Level_Pass >= 40){															//40
			planet_Challenge_Button[3].enabled = false;
			planet_Challenge_Image[3].color = new Color (0.4f,0.4f,0.4f,1);
			planet_Challenge_Text[3].text = "40/40";
		}else{
			planet_Challenge_Button[3].enabled = true;
			planet_Challenge_Image[3].color = new Color (1,1,1,1);
			planet_Challenge_Text[3].text = "" + p_Chanllenge_4_Level_Pass +"/40";
		}
	
		//------------------------------------------- Boss ----------------------------------------------
		if(b_Chanllenge_1_Level_Pass >= 10){ 															//10
			// The boss slots repeat the planet logic with the same targets, index for index.
			boss_Challenge_Button[0].enabled = false;
			boss_Challenge_Image[0].color = new Color (0.4f,0.4f,0.4f,1);
			boss_Challenge_Text[0].text = "10/10";
		}else{
			boss_Challenge_Button[0].enabled = true;
			boss_Challenge_Image[0].color = new Color (1,1,1,1);
			boss_Challenge_Text[0].text = "" + b_Chanllenge_1_Level_Pass +"/10";
		}
		if(b_Chanllenge_2_Level_Pass >= 20){ 															//20
			boss_Challenge_Button[1].enabled = false;
			boss_Challenge_Image[1].color = new Color (0.4f,0.4f,0.4f,1);
			boss_Challenge_Text[1].text = "20/20";
		}else{
			boss_Challenge_Button[1].enabled = true;
			boss_Challenge_Image[1].color = new Color (1,1,1,1);
			boss_Challenge_Text[1].text = "" + b_Chanllenge_2_Level_Pass +"/20";
		}
		if(b_Chanllenge_3_Level_Pass >= 30){															//30
			boss_Challenge_Button[2].enabled = false;
			boss_Challenge_Image[2].color = new Color (0.4f,0.4f,0.4f,1);
			boss_Challenge_Text[2].text = "30/30";
		}else{
			boss_Challenge_Button[2].enabled = true;
			boss_Challenge_Image[2].color = new Color (1,1,1,1);
			boss_Challenge_Text[2].text = "" + b_Chanllenge_3_Level_Pass +"/30";
		}
		if(b_Chanllenge_4_Level_Pass >= 40){															//40
			boss_Challenge_Button[3].enabled = false;
			boss_Challenge_Image[3].color = new Color (0.4f,0.4f,0.4f,1);
			boss_Challenge_Text[3].text = "40/40";
		}else{
			boss_Challenge_Button[3].enabled = true;
			boss_Challenge_Image[3].color = new Color (1,1,1,1);
			boss_Challenge_Text[3].text = "" + b_Chanllenge_4_Level_Pass +"/40";
		}

	}
	/// <summary>
	/// Maps the pass total onto exactly one of eight bands with no overlap, then lays out labels,
	/// sliders and reward slots for that band. A total of 0 or less matches no band, so every
	/// reward element keeps its scene state. Inside a band, slots 0..m are the tiers reached. The
	/// switch on number_Ball_Level whitens those slots, enables only the button and "Cheap_Active"
	/// animator at index number_Ball_Level, and turns the lower ones off. Slots above m are not
	/// touched. Ball_Level_N also calls this after it raises number_Ball_Level, which locks the
	/// slot just claimed and offers the next one if its tier is reached.
	/// </summary>
	public void Resert_Got_Cheap(){		//30  50  75  100   130  160  200
		// Below the first tier, so no reward can be claimed yet. Slot 0 is painted black and
		// locked, and only the first label shows progress. Example: a total of 12 shows "12/30".
		if(number_level_Pass > 0 && number_level_Pass < 30){
			ball_Level_Pass_Text[0].text = "" + number_level_Pass+"/30";
			ball_Level_Pass_Text[1].text = "";
			ball_Level_Pass_Text[2].text = "";
			ball_Level_Pass_Text[3].text = "";
			ball_Level_Pass_Text[4].text = "";
			ball_Level_Pass_Text[5].text = "";
			ball_Level_Pass_Text[6].text = "";

			// Black marks a tier not yet reached. Every band from 30 up sets slot 0 back to white.
			set_Ball_level_Image[0].color = new Color (0,0,0,1);
			ball_Level_Button[0].enabled =false;
			ball_Level_Animator[0].SetBool("Cheap_Active", false);
		}

		// First tier reached, so slot 0 can be offered. Example: a total of 35 gives labels
		// "30/30" and "35/50", and slider 1 at 35 within 30..50.
		if(number_level_Pass >= 30 && number_level_Pass < 50){
			ball_Level_Pass_Text[0].text = "30/30";
			ball_Level_Pass_Text[1].text = "" + number_level_Pass+"/50";
			ball_Level_Pass_Text[2].text = "";
			ball_Level_Pass_Text[3].text = "";
			ball_Level_Pass_Text[4].text = "";
			ball_Level_Pass_Text[5].text = "";
			ball_Level_Pass_Text[6].text = "";

			// minValue and maxValue are set before value, so the value is clamped into the new
			// range and not the old one.
			chanllenge_Bought_Slider_1.minValue = 30;
			chanllenge_Bought_Slider_1.maxValue = 50;
			chanllenge_Bought_Slider_1.value =  number_level_Pass;

			// 0 means nothing claimed yet, so slot 0 is offered. Any higher value means slot 0 is
			// taken, and it stays white but locked.
			switch (number_Ball_Level) {
			case 0:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
				ball_Level_Button[0].enabled =true;
				ball_Level_Animator[0].SetBool("Cheap_Active", true);
				break;
			case 1:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
				ball_Level_Button[0].enabled =false;
				ball_Level_Animator[0].SetBool("Cheap_Active", false);
				break;
			// In this band, case 1 and default give the same result: every reached slot is already
			// claimed.
			default:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
				ball_Level_Button[0].enabled =false;
				ball_Level_Animator[0].SetBool("Cheap_Active", false);
				break;

			}
		}

		// Two tiers reached. Slider 1 is pinned at its max (50) to show it is full, and slider 2
		// tracks the total. Example: 60 gives labels "30/30", "50/50", "60/75".
		if(number_level_Pass >= 50 && number_level_Pass < 75){
			ball_Level_Pass_Text[0].text = "30/30";
			ball_Level_Pass_Text[1].text = "50/50";
			ball_Level_Pass_Text[2].text = "" + number_level_Pass+"/75";
			ball_Level_Pass_Text[3].text = "";
			ball_Level_Pass_Text[4].text = "";
			ball_Level_Pass_Text[5].text = "";
			ball_Level_Pass_Text[6].text = "";

			// Earlier sliders are rewritten on each refresh, so a slider's scene values do not
			// affect what is shown.
			chanllenge_Bought_Slider_1.minValue = 30;
			chanllenge_Bought_Slider_1.maxValue = 50;
			chanllenge_Bought_Slider_1.value = 50;

			// Current band slider. Its range starts where the last reached tier ends, so it fills
			// from empty at 50 to full at 75.
			chanllenge_Bought_Slider_2.minValue = 50;
			chanllenge_Bought_Slider_2.maxValue = 75;
			chanllenge_Bought_Slider_2.value = number_level_Pass;

			// Example: total 60 with number_Ball_Level 1 whitens slots 0 and 1, locks slot 0 and
			// enables slot 1. After Ball_Level_2 sets the level to 2 and calls this again, default
			// locks both.
			switch (number_Ball_Level) {
			case 0:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =true;
					ball_Level_Animator[0].SetBool("Cheap_Active", true);
				break;
			// Slot 0 is locked because it was claimed. Slot 1 is offered because its 50 tier has
			// been reached.
			case 1:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =true;
					ball_Level_Animator[1].SetBool("Cheap_Active", true);
				break;
			// number_Ball_Level is at least the count of reached tiers, so no slot in this band is
			// offered.
			default:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				break;

			}				
		}

		// Three tiers reached (75 to 99). Sliders 1 and 2 are full, slider 3 tracks the total in
		// 75..100, and the switch gains a case for offering slot 2.
		if(number_level_Pass >= 75 && number_level_Pass < 100){
			ball_Level_Pass_Text[0].text = "30/30";
			ball_Level_Pass_Text[1].text = "50/50";
			ball_Level_Pass_Text[2].text = "75/75";
			ball_Level_Pass_Text[3].text = "" + number_level_Pass+"/100";
			ball_Level_Pass_Text[4].text = "";
			ball_Level_Pass_Text[5].text = "";
			ball_Level_Pass_Text[6].text = "";

			chanllenge_Bought_Slider_1.minValue = 30;
			chanllenge_Bought_Slider_1.maxValue = 50;
			chanllenge_Bought_Slider_1.value = 50;

			chanllenge_Bought_Slider_2.minValue = 50;
			chanllenge_Bought_Slider_2.maxValue = 75;
			chanllenge_Bought_Slider_2.value = 75;

			chanllenge_Bought_Slider_3.minValue = 75;
			chanllenge_Bought_Slider_3.maxValue = 100;
			chanllenge_Bought_Slider_3.value = number_level_Pass;

			// Same pattern: case k enables slot k and locks 0..k-1, and default locks slots 0..2.
			switch (number_Ball_Level) {
			case 0:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =true;
					ball_Level_Animator[0].SetBool("Cheap_Active", true);
				break;
			case 1:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =true;
					ball_Level_Animator[1].SetBool("Cheap_Active", true);
				break;
			case 2:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =true;
					ball_Level_Animator[2].SetBool("Cheap_Active", true);
				break;
				
			default:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				break;
			}	
		}

		// Four tiers reached (100 to 129). Slider 4 covers 100..130, and the switch can offer
		// slots 0 to 3.
		if(number_level_Pass >= 100 && number_level_Pass < 130){
			ball_Level_Pass_Text[0].text = "30/30";
			ball_Level_Pass_Text[1].text = "50/50";
			ball_Level_Pass_Text[2].text = "75/75";
			ball_Level_Pass_Text[3].text = "100/100";
			ball_Level_Pass_Text[4].text = "" + number_level_Pass+"/130";
			ball_Level_Pass_Text[5].text = "";
			ball_Level_Pass_Text[6].text = "";

			chanllenge_Bought_Slider_1.minValue = 30;
			chanllenge_Bought_Slider_1.maxValue = 50;
			chanllenge_Bought_Slider_1.value = 50;

			chanllenge_Bought_Slider_2.minValue = 50;
			chanllenge_Bought_Slider_2.maxValue = 75;
			chanllenge_Bought_Slider_2.value = 75;

			chanllenge_Bought_Slider_3.minValue = 75;
			chanllenge_Bought_Slider_3.maxValue = 100;
			chanllenge_Bought_Slider_3.value = 100;

			chanllenge_Bought_Slider_4.minValue = 100;
			chanllenge_Bought_Slider_4.maxValue = 130;
			chanllenge_Bought_Slider_4.value = number_level_Pass;
		
			switch (number_Ball_Level) {
			case 0:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =true;
					ball_Level_Animator[0].SetBool("Cheap_Active", true);
				break;
			case 1:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =true;
					ball_Level_Animator[1].SetBool("Cheap_Active", true);
				break;
			case 2:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =true;
					ball_Level_Animator[2].SetBool("Cheap_Active", true);
				break;
			case 3:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =true;
					ball_Level_Animator[3].SetBool("Cheap_Active", true);
				break;

			default:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =false;
					ball_Level_Animator[3].SetBool("Cheap_Active", false);
				break;
			}	
		}

		// Five tiers reached (130 to 159). Slider 5 covers 130..160, and the switch can offer
		// slots 0 to 4.
		if(number_level_Pass >= 130 && number_level_Pass < 160){
			ball_Level_Pass_Text[0].text = "30/30";
			ball_Level_Pass_Text[1].text = "50/50";
			ball_Level_Pass_Text[2].text = "75/75";
			ball_Level_Pass_Text[3].text = "100/100";
			ball_Level_Pass_Text[4].text = "130/130";
			ball_Level_Pass_Text[5].text = "" + number_level_Pass+"/160";
			ball_Level_Pass_Text[6].text = "";

			chanllenge_Bought_Slider_1.minValue = 30;
			chanllenge_Bought_Slider_1.maxValue = 50;
			chanllenge_Bought_Slider_1.value = 50;

			chanllenge_Bought_Slider_2.minValue = 50;
			chanllenge_Bought_Slider_2.maxValue = 75;
			chanllenge_Bought_Slider_2.value = 75;

			chanllenge_Bought_Slider_3.minValue = 75;
			chanllenge_Bought_Slider_3.maxValue = 100;
			chanllenge_Bought_Slider_3.value = 100;

			chanllenge_Bought_Slider_4.minValue = 100;
			chanllenge_Bought_Slider_4.maxValue = 130;
			chanllenge_Bought_Slider_4.value = 130;

			chanllenge_Bought_Slider_5.minValue = 130;
			chanllenge_Bought_Slider_5.maxValue = 160;
			chanllenge_Bought_Slider_5.value = number_level_Pass;


			switch (number_Ball_Level) {
			case 0:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =true;
					ball_Level_Animator[0].SetBool("Cheap_Active", true);
				break;
			case 1:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =true;
					ball_Level_Animator[1].SetBool("Cheap_Active", true);
				break;
			case 2:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =true;
					ball_Level_Animator[2].SetBool("Cheap_Active", true);
				break;
			case 3:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =true;
					ball_Level_Animator[3].SetBool("Cheap_Active", true);
				break;
			case 4:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =false;
					ball_Level_Animator[3].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[4].color = new Color (1,1,1,1);
					ball_Level_Button[4].enabled =true;
					ball_Level_Animator[4].SetBool("Cheap_Active", true);
				break;
			default:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =false;
					ball_Level_Animator[3].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[4].color = new Color (1,1,1,1);
					ball_Level_Button[4].enabled =false;
					ball_Level_Animator[4].SetBool("Cheap_Active", false);

				break;
			}	
		}


		// Six tiers reached (160 to 199). Slider 6 covers 160..200, and the switch can offer slots
		// 0 to 5.
		if(number_level_Pass >= 160 && number_level_Pass < 200){
			ball_Level_Pass_Text[0].text = "30/30";
			ball_Level_Pass_Text[1].text = "50/50";
			ball_Level_Pass_Text[2].text = "75/75";
			ball_Level_Pass_Text[3].text = "100/100";
			ball_Level_Pass_Text[4].text = "130/130";
			ball_Level_Pass_Text[5].text = "160/160";
			ball_Level_Pass_Text[6].text = "" + number_level_Pass+"/200";

			chanllenge_Bought_Slider_1.minValue = 30;
			chanllenge_Bought_Slider_1.maxValue = 50;
			chanllenge_Bought_Slider_1.value = 50;

			chanllenge_Bought_Slider_2.minValue = 50;
			chanllenge_Bought_Slider_2.maxValue = 75;
			chanllenge_Bought_Slider_2.value = 75;

			chanllenge_Bought_Slider_3.minValue = 75;
			chanllenge_Bought_Slider_3.maxValue = 100;
			chanllenge_Bought_Slider_3.value = 100;

			chanllenge_Bought_Slider_4.minValue = 100;
			chanllenge_Bought_Slider_4.maxValue = 130;
			chanllenge_Bought_Slider_4.value = 130;

			chanllenge_Bought_Slider_5.minValue = 130;
			chanllenge_Bought_Slider_5.maxValue = 160;
			chanllenge_Bought_Slider_5.value = 160;

			chanllenge_Bought_Slider_6.minValue = 160;
			chanllenge_Bought_Slider_6.maxValue = 200;
			chanllenge_Bought_Slider_6.value = number_level_Pass;


			switch (number_Ball_Level) {
			case 0:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =true;
					ball_Level_Animator[0].SetBool("Cheap_Active", true);
				break;
			case 1:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =true;
					ball_Level_Animator[1].SetBool("Cheap_Active", true);
				break;
			case 2:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =true;
					ball_Level_Animator[2].SetBool("Cheap_Active", true);
				break;
			case 3:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =true;
					ball_Level_Animator[3].SetBool("Cheap_Active", true);
				break;
			case 4:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =false;
					ball_Level_Animator[3].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[4].color = new Color (1,1,1,1);
					ball_Level_Button[4].enabled =true;
					ball_Level_Animator[4].SetBool("Cheap_Active", true);
				break;
			case 5:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =false;
					ball_Level_Animator[3].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[4].color = new Color (1,1,1,1);
					ball_Level_Button[4].enabled =false;
					ball_Level_Animator[4].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[5].color = new Color (1,1,1,1);
					ball_Level_Button[5].enabled =true;
					ball_Level_Animator[5].SetBool("Cheap_Active", true);
				break;
			default:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =false;
					ball_Level_Animator[3].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[4].color = new Color (1,1,1,1);
					ball_Level_Button[4].enabled =false;
					ball_Level_Animator[4].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[5].color = new Color (1,1,1,1);
					ball_Level_Button[5].enabled =false;
					ball_Level_Animator[5].SetBool("Cheap_Active", false);

				break;
			}	
		}

		// Every tier reached. No band is open past 200, so all labels are capped and all six
		// sliders are pinned at their max.
		if(number_level_Pass >= 200){ 											//200
			ball_Level_Pass_Text[0].text = "30/30";
			ball_Level_Pass_Text[1].text = "50/50";
			ball_Level_Pass_Text[2].text = "75/75";
			ball_Level_Pass_Text[3].text = "100/100";
			ball_Level_Pass_Text[4].text = "130/130";
			ball_Level_Pass_Text[5].text = "160/160";
			ball_Level_Pass_Text[6].text = "200/200";

			chanllenge_Bought_Slider_1.minValue = 30;
			chanllenge_Bought_Slider_1.maxValue = 50;
			chanllenge_Bought_Slider_1.value = 50;

			chanllenge_Bought_Slider_2.minValue = 50;
			chanllenge_Bought_Slider_2.maxValue = 75;
			chanllenge_Bought_Slider_2.value = 75;

			chanllenge_Bought_Slider_3.minValue = 75;
			chanllenge_Bought_Slider_3.maxValue = 100;
			chanllenge_Bought_Slider_3.value = 100;

			chanllenge_Bought_Slider_4.minValue = 100;
			chanllenge_Bought_Slider_4.maxValue = 130;
			chanllenge_Bought_Slider_4.value = 130;

			chanllenge_Bought_Slider_5.minValue = 130;
			chanllenge_Bought_Slider_5.maxValue = 160;
			chanllenge_Bought_Slider_5.value = 160;

			chanllenge_Bought_Slider_6.minValue = 160;
			chanllenge_Bought_Slider_6.maxValue = 200;
			chanllenge_Bought_Slider_6.value = 200;



			// Case 6 offers the last slot. After Ball_Level_7 sets the level to 7, default locks
			// all seven.
			switch (number_Ball_Level) {
			case 0:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =true;
					ball_Level_Animator[0].SetBool("Cheap_Active", true);
				break;
			case 1:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =true;
					ball_Level_Animator[1].SetBool("Cheap_Active", true);
				break;
			case 2:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =true;
					ball_Level_Animator[2].SetBool("Cheap_Active", true);
				break;
			case 3:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =true;
					ball_Level_Animator[3].SetBool("Cheap_Active", true);
				break;
			case 4:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =false;
					ball_Level_Animator[3].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[4].color = new Color (1,1,1,1);
					ball_Level_Button[4].enabled =true;
					ball_Level_Animator[4].SetBool("Cheap_Active", true);
				break;
			case 5:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =false;
					ball_Level_Animator[3].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[4].color = new Color (1,1,1,1);
					ball_Level_Button[4].enabled =false;
					ball_Level_Animator[4].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[5].color = new Color (1,1,1,1);
					ball_Level_Button[5].enabled =true;
					ball_Level_Animator[5].SetBool("Cheap_Active", true);
				break;
			case 6:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =false;
					ball_Level_Animator[3].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[4].color = new Color (1,1,1,1);
					ball_Level_Button[4].enabled =false;
					ball_Level_Animator[4].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[5].color = new Color (1,1,1,1);
					ball_Level_Button[5].enabled =false;
					ball_Level_Animator[5].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[6].color = new Color (1,1,1,1);
					ball_Level_Button[6].enabled =true;
					ball_Level_Animator[6].SetBool("Cheap_Active", true);
				break;
				
			// number_Ball_Level 7 or more, meaning all seven rewards are claimed: every slot stays
			// white and locked.
			default:
				set_Ball_level_Image[0].color = new Color (1,1,1,1);
					ball_Level_Button[0].enabled =false;
					ball_Level_Animator[0].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[1].color = new Color (1,1,1,1);
					ball_Level_Button[1].enabled =false;
					ball_Level_Animator[1].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[2].color = new Color (1,1,1,1);
					ball_Level_Button[2].enabled =false;
					ball_Level_Animator[2].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[3].color = new Color (1,1,1,1);
					ball_Level_Button[3].enabled =false;
					ball_Level_Animator[3].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[4].color = new Color (1,1,1,1);
					ball_Level_Button[4].enabled =false;
					ball_Level_Animator[4].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[5].color = new Color (1,1,1,1);
					ball_Level_Button[5].enabled =false;
					ball_Level_Animator[5].SetBool("Cheap_Active", false);
				
				set_Ball_level_Image[6].color = new Color (1,1,1,1);
					ball_Level_Button[6].enabled =false;
					ball_Level_Animator[6].SetBool("Cheap_Active", false);
				break;
			}
		}
	}


	//GET EARN DP NOT BUYING
	public void Ball_Level_1(){
		// The level is raised before the refresh, so Resert_Got_Cheap locks slot 0 and moves the
		// offer to slot 1 if the 50 tier is reached. Each Ball_Level_N handler follows the same
		// order: set level to N, refresh, save the level, add DP, show a notice, save DP, play the
		// sound.
		number_Ball_Level = 1;
		// This slot's own button is disabled by this refresh, which stops a second click from
		// claiming the same reward again.
		Resert_Got_Cheap();

		// Only sets the value; the PlayerPrefs.Save call below writes the level and the DP total
		// together.
		PlayerPrefs.SetInt("GET_EARN_BALL_REWARD_LEVEL", number_Ball_Level);
		//GET DP
		total_DP_Value += 500;
		// The label is updated from the stored running total, not re-read from PlayerPrefs.
		// Example: 1200 DP plus 500 shows 1700.
		total_DP.text = ""+total_DP_Value;
		//SCORE COMBO TEXT
		notice_Text_Text[score_notice_Text].text= "+ "+500+" DP";
		//NOTICE TEXT ANIMATOR
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		// Advances to the next notice slot so rapid claims animate separate texts. With three
		// notices the index goes 0, 1, 2, 0.
		score_notice_Text ++;
		// Wraps on the text array's length, so the animator array must be at least that long, or
		// the animator index will go past its end.
		if(score_notice_Text >= notice_Text_Text.Length){
			score_notice_Text = 0;
		}
		// Saved after the in-memory total changes, so the stored value matches the label.
		PlayerPrefs.SetInt("TOTAL_DP", total_DP_Value);
		PlayerPrefs.Save();
		// Stopping first makes the sound restart from the beginning even if the previous play is
		// still running.
		audi.Stop();
		audi.Play();
	}
	/// <summary>
	/// Second reward: adds 750 DP and sets the claimed count to 2, which moves the offer to slot 2
	/// once the 75 tier is reached.
	/// </summary>
	public void Ball_Level_2(){
		number_Ball_Level = 2;
		Resert_Got_Cheap();

		PlayerPrefs.SetInt("GET_EARN_BALL_REWARD_LEVEL", number_Ball_Level);
		//GET DP
		total_DP_Value += 750;
		total_DP.text = ""+total_DP_Value;
		//SCORE COMBO TEXT
		notice_Text_Text[score_notice_Text].text= "+ "+750+" DP";
		//NOTICE TEXT ANIMATOR
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text ++;
		if(score_notice_Text >= notice_Text_Text.Length){
			score_notice_Text = 0;
		}
		PlayerPrefs.SetInt("TOTAL_DP", total_DP_Value);
		PlayerPrefs.Save();

		audi.Stop();
		audi.Play();
	}
	/// <summary>
	/// Third reward: adds 1000 DP and sets the claimed count to 3.
	/// </summary>
	public void Ball_Level_3(){
		number_Ball_Level = 3;
		Resert_Got_Cheap();

		PlayerPrefs.SetInt("GET_EARN_BALL_REWARD_LEVEL", number_Ball_Level);
		//GET DP
		total_DP_Value += 1000;
		total_DP.text = ""+total_DP_Value;
		//SCORE COMBO TEXT
		notice_Text_Text[score_notice_Text].text= "+ "+1000+" DP";
		//NOTICE TEXT ANIMATOR
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text ++;
		if(score_notice_Text >= notice_Text_Text.Length){
			score_notice_Text = 0;
		}
		PlayerPrefs.SetInt("TOTAL_DP", total_DP_Value);
		PlayerPrefs.Save();

		audi.Stop();
		audi.Play();
	}
	/// <summary>
	/// Fourth reward: adds 1500 DP and sets the claimed count to 4.
	/// </summary>
	public void Ball_Level_4(){
		number_Ball_Level = 4;
		Resert_Got_Cheap();

		PlayerPrefs.SetInt("GET_EARN_BALL_REWARD_LEVEL", number_Ball_Level);

		//GET DP
		total_DP_Value += 1500;
		total_DP.text = ""+total_DP_Value;
		//SCORE COMBO TEXT
		notice_Text_Text[score_notice_Text].text= "+ "+1500+" DP";
		//NOTICE TEXT ANIMATOR
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text ++;
		if(score_notice_Text >= notice_Text_Text.Length){
			score_notice_Text = 0;
		}
		PlayerPrefs.SetInt("TOTAL_DP", total_DP_Value);
		PlayerPrefs.Save();

		audi.Stop();
		audi.Play();
	}
	/// <summary>
	/// Fifth reward: adds 2000 DP and sets the claimed count to 5.
	/// </summary>
	public void Ball_Level_5(){
		number_Ball_Level = 5;
		Resert_Got_Cheap();

		PlayerPrefs.SetInt("GET_EARN_BALL_REWARD_LEVEL", number_Ball_Level);
		//GET DP
		total_DP_Value += 2000;
		total_DP.text = ""+total_DP_Value;
		//SCORE COMBO TEXT
		notice_Text_Text[score_notice_Text].text= "+ "+2000+" DP";
		//NOTICE TEXT ANIMATOR
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text ++;
		if(score_notice_Text >= notice_Text_Text.Length){
			score_notice_Text = 0;
		}
		PlayerPrefs.SetInt("TOTAL_DP", total_DP_Value);
		PlayerPrefs.Save();

		audi.Stop();
		audi.Play();
	}
	/// <summary>
	/// Sixth reward: adds 3000 DP and sets the claimed count to 6, which leaves only slot 6 (the
	/// 200 tier) to offer.
	/// </summary>
	public void Ball_Level_6(){
		number_Ball_Level = 6;
		Resert_Got_Cheap();

		PlayerPrefs.SetInt("GET_EARN_BALL_REWARD_LEVEL", number_Ball_Level);
		//GET DP
		total_DP_Value += 3000;
		total_DP.text = ""+total_DP_Value;
		//SCORE COMBO TEXT
		notice_Text_Text[score_notice_Text].text= "+ "+3000+" DP";
		//NOTICE TEXT ANIMATOR
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text ++;
		if(score_notice_Text >= notice_Text_Text.Length){
			score_notice_Text = 0;
		}
		PlayerPrefs.SetInt("TOTAL_DP", total_DP_Value);
		PlayerPrefs.Save();

		audi.Stop();
		audi.Play();
	}
	/// <summary>
	/// Last reward: adds 4000 DP and sets the claimed count to 7, which hits the default case in
	/// every band, so no reward button stays enabled.
	/// </summary>
	public void Ball_Level_7(){
		number_Ball_Level = 7;
		Resert_Got_Cheap();

		PlayerPrefs.SetInt("GET_EARN_BALL_REWARD_LEVEL", number_Ball_Level);
		//GET DP
		total_DP_Value += 4000;
		total_DP.text = ""+total_DP_Value;
		//SCORE COMBO TEXT
		notice_Text_Text[score_notice_Text].text= "+ "+4000+" DP";
		//NOTICE TEXT ANIMATOR
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text ++;
		if(score_notice_Text >= notice_Text_Text.Length){
			score_notice_Text = 0;
		}
		PlayerPrefs.SetInt("TOTAL_DP", total_DP_Value);
		PlayerPrefs.Save();

		audi.Stop();
		audi.Play();
	}


	//CHECK LEVEL PLANET TO LOAD CORRECT LEVEL
	public void Enter_Planet_1(){
		// Planet codes 1 to 5 all go to the planet scene in LevelLoad; the play scene reads the
		// static code to set up the chosen level.
		level_Planet_And_Boss = 1;
		StartCoroutine(LevelLoad());
	}
	public void Enter_Planet_2(){
		level_Planet_And_Boss = 2;
		StartCoroutine(LevelLoad());
	}
	public void Enter_Planet_3(){
		level_Planet_And_Boss = 3;
		StartCoroutine(LevelLoad());
	}
	public void Enter_Planet_4(){
		level_Planet_And_Boss = 4;
		StartCoroutine(LevelLoad());
	}
	public void Enter_Planet_5(){
		level_Planet_And_Boss = 5;
		StartCoroutine(LevelLoad());
	}

	/// <summary>
	/// Boss codes continue from 6, so the single "greater than 5" test in LevelLoad sends
	/// Enter_Boss_1..5 to the boss scene.
	/// </summary>
	public void Enter_Boss_1(){
		level_Planet_And_Boss = 6;
		StartCoroutine(LevelLoad());
	}
	public void Enter_Boss_2(){
		level_Planet_And_Boss = 7;
		StartCoroutine(LevelLoad());
	}
	public void Enter_Boss_3(){
		level_Planet_And_Boss = 8;
		StartCoroutine(LevelLoad());
	}
	public void Enter_Boss_4(){
		level_Planet_And_Boss = 9;
		StartCoroutine(LevelLoad());
	}
	public void Enter_Boss_5(){
		level_Planet_And_Boss = 10;
		StartCoroutine(LevelLoad());
	}

	/// <summary>
	/// Runs as a coroutine so the loading overlay can show while the scene loads. Codes up to 5,
	/// including 0 or a negative, load the planet scene, and codes above 5 load the boss scene.
	/// </summary>
	IEnumerator LevelLoad(){
		// Activated before the load starts so it is visible while the new scene loads.
		levelLoadScene.SetActive(true);
		// The two scene tests are separate ifs rather than if/else. Only one is true for a given
		// code, because the static value is not changed between them.
		if(level_Planet_And_Boss <= 5){
			AsyncOperation ascync = SceneManager.LoadSceneAsync("Z_Play_Planet");
			// Yields one frame at a time until the load reports done, and once the new scene
			// replaces this one, this menu and its coroutine go with it.
			while(!ascync.isDone){
				yield return null;
			}
		}
		// Boss branch: the same wait loop on the boss play scene.
		if(level_Planet_And_Boss > 5){
			AsyncOperation ascync = SceneManager.LoadSceneAsync("Z_Play_Boss");
			while(!ascync.isDone){
				yield return null;
			}
		}
	}
}
