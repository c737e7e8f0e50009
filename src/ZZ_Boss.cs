/*
 * Runs the planet-strike scoring for the boss challenge levels. Strike_Planet sorts a strike force
 * into a miss or one of four reward tiers, Next_Planets counts the planet and pays balls and power
 * through z_player_Boss, and Update counts the percent label up to the shown value. Exploy_Planets
 * then either ends the run when the level's planet goal is reached or moves on to the next boss,
 * whose sprite and height Trans_Next_Boss_Character picks from the destroyed count. Lost_Game
 * compares that count with the record stored in PlayerPrefs, pays a bonus for any gain and opens
 * the result panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZZ_Boss : MonoBehaviour {

	/// <summary>
	/// Animator on this object; it receives the Trans_Boss and Idle triggers and has its controller
	/// swapped for each new boss.
	/// </summary>
	Animator ani;
	/// <summary>
	/// Force of the last strike, kept so Clrack_Piece can classify it without a parameter.
	/// </summary>
	float force_Clrack;
	public SpriteRenderer saiyan_Effect;
	public ZZ_Player_Boss z_player_Boss;
	public Animator text_Ani;
	public Text phantram_Text;
	public Text pow_Text;
	/// <summary>
	/// While true, Update raises the percent label toward phantram_Int; incet_PhanTram is the
	/// running value and goes back to 0 once the target is reached.
	/// </summary>
	bool is_phantram_Run;
	int phantram_Int;
	int incet_PhanTram;
	/// <summary>
	/// Planets destroyed in this run; it sets the reward bracket, the challenge goal check, the
	/// saved record and the index of the next boss.
	/// </summary>
	int planet_Number_Destroy;
	int number_Planet_Record;
	int bouns_Incret_Planet;
	public Text record_Text;
	public Text state_Challenge_Text;
	/// <summary>
	/// Read in parallel with load_Boss, indexed by planet_Number_Destroy, so both need at least 30
	/// entries (indices 0 to 29).
	/// </summary>
	public float[] boss_Pos_Y;
	public string[] load_Boss;
	int random_Spawm_Boss;

	/// <summary>
	/// Resets the run counters and the percent animation; number_Planet_Record is read fresh from
	/// PlayerPrefs wherever it is used.
	/// </summary>
	void Awake(){        
        ani = GetComponent<Animator>();
		planet_Number_Destroy =0;
		phantram_Int = 0;
		is_phantram_Run = false;
		incet_PhanTram =0;
		bouns_Incret_Planet = 0;
    }
	
	/// <summary>
	/// Adds 3 per frame, so the count-up speed depends on frame rate rather than time.
	/// </summary>
	void Update () {
		if(is_phantram_Run == true){
			incet_PhanTram = incet_PhanTram + 3 ;
			phantram_Text.text = string.Empty + incet_PhanTram + "%";
			// Overshoot is replaced by the exact target: for a target of 94 the label reads 93%,
			// then 96% trips the check and 94% is shown.
			if(incet_PhanTram >= phantram_Int){
				is_phantram_Run = false;
				phantram_Text.text = string.Empty + phantram_Int + "%";
				incet_PhanTram = 0;
			}
		}
	}

	/// <summary>
	/// Entry point for a strike; the force decides between a miss and the four reward tiers.
	/// </summary>
	public void Strike_Planet(float strike_Force){
		force_Clrack = strike_Force;
		Clrack_Piece();
	}
	void Clrack_Piece(){
		// The ranges are half-open and touch, so every force falls into exactly one branch: below
		// 88 misses, then 88, 92, 96 and 100 start tiers 1 to 4.
		if(force_Clrack < 88 ){ // Missed Planet
			text_Ani.SetTrigger("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "0 Pow";
			// On a miss the percent still counts up to the truncated force, e.g. 87.9 shows 87%,
			// while the pow label stays at 0.
			phantram_Int = (int)force_Clrack;
			z_player_Boss.is_GameOver = true;
		}
		if(force_Clrack >= 88 && force_Clrack < 92 ){
			z_player_Boss.saiyan_pow = 0.3f;
			Next_Planets(1 ,force_Clrack );
		}
		if(force_Clrack >= 92 && force_Clrack < 96 ){
			z_player_Boss.saiyan_pow = 0.4f;
			Next_Planets(2 ,force_Clrack );
		}
		if(force_Clrack >= 96 && force_Clrack < 100 ){
			z_player_Boss.saiyan_pow = 0.6f;
			Next_Planets(3 ,force_Clrack );
		}
		// Any force of 100 or more is shown as 100%.
		if(force_Clrack >= 100 ){
			z_player_Boss.saiyan_pow = 0.8f;
			Next_Planets(4 ,100 );
		}
	}
	/// <summary>
	/// Pays one destroyed planet: balls from the tier and the count bracket, a percent count-up to
	/// shown_Percent, a random pow label, then a power_Point step.
	/// </summary>
	void Next_Planets(int reward_Tier, float shown_Percent){
		// Incremented before the brackets are tested, so the first planet counts as 1 and the
		// lower bound of 0 never excludes anything.
		planet_Number_Destroy += 1; // Count 
		switch (reward_Tier) {
		case 1:
			// Only one bracket matches per call; e.g. the 12th planet in tier 1 lands in 10 to 14
			// and calls Earn_Ball(4,2).
			if (planet_Number_Destroy >=0 && planet_Number_Destroy <5){
				z_player_Boss.Earn_Ball(2,1);
			}
			if (planet_Number_Destroy >=5 && planet_Number_Destroy <10){
				z_player_Boss.Earn_Ball(3,1);
			}
			if (planet_Number_Destroy >=10 && planet_Number_Destroy <15){
				z_player_Boss.Earn_Ball(4,2);
			}
			if (planet_Number_Destroy >=15 && planet_Number_Destroy <20){
				z_player_Boss.Earn_Ball(5,3);
			}
			if (planet_Number_Destroy >=20 && planet_Number_Destroy <30){
				z_player_Boss.Earn_Ball(6,3);
			}
			if (planet_Number_Destroy >=30 ){
				z_player_Boss.Earn_Ball(8,5);
			}
			text_Ani.SetTrigger("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			// Integer Random.Range excludes its upper bound, so this shows 21 to 30 Pow.
			pow_Text.text =string.Empty+ Random.Range(21,31) +" Pow";
			phantram_Int = (int)shown_Percent;
			break;

		case 2:
			if (planet_Number_Destroy >=0 && planet_Number_Destroy <5){ 
				z_player_Boss.Earn_Ball(3,1);
			}
			if (planet_Number_Destroy >=5 && planet_Number_Destroy <10){  
				z_player_Boss.Earn_Ball(4,2);
			}
			if (planet_Number_Destroy >=10 && planet_Number_Destroy <15){
				z_player_Boss.Earn_Ball(5,3);
			}
			if (planet_Number_Destroy >=15 && planet_Number_Destroy <20){
				z_player_Boss.Earn_Ball(6,4);
			}
			if (planet_Number_Destroy >=20 && planet_Number_Destroy <30){  
				z_player_Boss.Earn_Ball(8,5);
			}
			if (planet_Number_Destroy >=30 ){ 
				z_player_Boss.Earn_Ball(10,8);
			}
			text_Ani.SetTrigger("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text =string.Empty+ Random.Range(31,40) +" Pow";
			phantram_Int = (int)shown_Percent;
			break;

		case 3:
			if (planet_Number_Destroy >=0 && planet_Number_Destroy <5){ 
				z_player_Boss.Earn_Ball(4,2);
			}
			if (planet_Number_Destroy >=5 && planet_Number_Destroy <10){  
				z_player_Boss.Earn_Ball(5,3);
			}
			if (planet_Number_Destroy >=10 && planet_Number_Destroy <15){
				z_player_Boss.Earn_Ball(6,4);
			}
			if (planet_Number_Destroy >=15 && planet_Number_Destroy <20){
				z_player_Boss.Earn_Ball(8,5);
			}
			if (planet_Number_Destroy >=20 && planet_Number_Destroy <30){  
				z_player_Boss.Earn_Ball(10,6);
			}
			if (planet_Number_Destroy >=30 ){
				z_player_Boss.Earn_Ball(12,9);
			}
			text_Ani.SetTrigger("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text =string.Empty+ Random.Range(42,51) +" Pow";
			phantram_Int = (int)shown_Percent;
			break;

		case 4:
			if (planet_Number_Destroy >=0 && planet_Number_Destroy <5){ 
				z_player_Boss.Earn_Ball(6,3);
			}
			if (planet_Number_Destroy >=5 && planet_Number_Destroy <10){  
				z_player_Boss.Earn_Ball(8,4);
			}
			if (planet_Number_Destroy >=10 && planet_Number_Destroy <15){
				z_player_Boss.Earn_Ball(10,5);
			}
			if (planet_Number_Destroy >=15 && planet_Number_Destroy <20){
				z_player_Boss.Earn_Ball(12,6);
			}
			if (planet_Number_Destroy >=20 && planet_Number_Destroy <30){  
				z_player_Boss.Earn_Ball(15,8);
			}
			if (planet_Number_Destroy >=30 ){ 
				z_player_Boss.Earn_Ball(20,12);
			}
			text_Ani.SetTrigger("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text =string.Empty+ Random.Range(53,68) +" Pow";
			phantram_Int = (int)shown_Percent;
			break;
		default:
			break;
		}

		// Power gains shrink as power_Point grows: 0.6 becomes 1.0 and 1.5 becomes 1.8; a value
		// below 0.6 gets no increment at all.
		if(z_player_Boss.power_Point >= 0.6f && z_player_Boss.power_Point <1.5f  ){ // Point
			z_player_Boss.power_Point += 0.4f;
		}
		else if(z_player_Boss.power_Point >= 1.5f && z_player_Boss.power_Point <2.5f  ){ // Point
			z_player_Boss.power_Point += 0.3f;
		}
		else if(z_player_Boss.power_Point >= 2.5f && z_player_Boss.power_Point <4.0f  ){ // Point
			z_player_Boss.power_Point += 0.2f;
		}
		else if(z_player_Boss.power_Point >= 4.0f && z_player_Boss.power_Point <6.0f  ){ // Point
			z_player_Boss.power_Point += 0.15f;
		}
		else if(z_player_Boss.power_Point >= 6.0f  ){ // Point
			z_player_Boss.power_Point += 0.05f;
		}

	}

	/// <summary>
	/// Ends a lost run: for challenge levels 6 to 10 it pays a bonus only when the stored record is
	/// beaten, shows the count, then opens panel 1.
	/// </summary>
	public void Lost_Game(){ // Loit Game in this inning 
		switch (Z_Menu_Chanllenge.level_Planet_And_Boss) {
		case 6: // challenge 1
			// PlayerPrefs.GetInt returns 0 for a missing key, so a first run counts every
			// destroyed planet as gain.
			number_Planet_Record = PlayerPrefs.GetInt ("B_CHALLENGE_1");
			if (planet_Number_Destroy > number_Planet_Record) {
				record_Text.enabled = true; // word new record
				// The bonus scales with the gain over the old record: record 7 and 10 destroyed
				// give 3, so Set_Bouns_Ball(60,15).
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_player_Boss.Set_Bouns_Ball (bouns_Incret_Planet*20, bouns_Incret_Planet*5);// All Star Bouns - Ball Bouns
				PlayerPrefs.SetInt ("B_CHALLENGE_1", planet_Number_Destroy); //  Save record new
				PlayerPrefs.Save ();
			}
			state_Challenge_Text.text = string.Empty+planet_Number_Destroy +"/10";
			state_Challenge_Text.color = new Color(1f,1f,1f,1f);
			break;
		case 7: // challenge 2
			number_Planet_Record = PlayerPrefs.GetInt ("B_CHALLENGE_2");
			if (planet_Number_Destroy > number_Planet_Record) {
				record_Text.enabled = true; // word new record
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_player_Boss.Set_Bouns_Ball (bouns_Incret_Planet*20, bouns_Incret_Planet*5);// All Star Bouns - Ball Bouns
				PlayerPrefs.SetInt ("B_CHALLENGE_2", planet_Number_Destroy); //  Save record new
				PlayerPrefs.Save ();
			}
			state_Challenge_Text.text = string.Empty+planet_Number_Destroy +"/20";
			state_Challenge_Text.color = new Color(0f,1f,0.8f,1f);
			break;
		case 8: // challenge 3
			number_Planet_Record = PlayerPrefs.GetInt ("B_CHALLENGE_3");
			if (planet_Number_Destroy > number_Planet_Record) {
				record_Text.enabled = true; // word new record
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_player_Boss.Set_Bouns_Ball (bouns_Incret_Planet*20, bouns_Incret_Planet*5);// All Star Bouns - Ball Bouns
				PlayerPrefs.SetInt ("B_CHALLENGE_3", planet_Number_Destroy); //  Save record new
				PlayerPrefs.Save ();
			}
			state_Challenge_Text.text = string.Empty+planet_Number_Destroy +"/30";
			state_Challenge_Text.color = new Color(1f,1f,0f,1f);
			break;
		case 9: // challenge 4
			number_Planet_Record = PlayerPrefs.GetInt ("B_CHALLENGE_4");
			if (planet_Number_Destroy > number_Planet_Record) {
				record_Text.enabled = true; // word new record
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_player_Boss.Set_Bouns_Ball (bouns_Incret_Planet*20, bouns_Incret_Planet*5);// All Star Bouns - Ball Bouns
				PlayerPrefs.SetInt ("B_CHALLENGE_4", planet_Number_Destroy); //  Save record new
				PlayerPrefs.Save ();
			}
			state_Challenge_Text.text = string.Empty+planet_Number_Destroy +"/40";
			state_Challenge_Text.color = new Color(1f,0f,1f,1f);
			break;
		case 10: // challenge 5
			number_Planet_Record = PlayerPrefs.GetInt ("B_CHALLENGE_5");
			if (planet_Number_Destroy > number_Planet_Record) {
				record_Text.enabled = true; // word new record
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				// Level 10 pays 15 per extra planet instead of 20.
				z_player_Boss.Set_Bouns_Ball (bouns_Incret_Planet*15, bouns_Incret_Planet*5);// All Star Bouns - Ball Bouns
				PlayerPrefs.SetInt ("B_CHALLENGE_5", planet_Number_Destroy); //  Save record new
				PlayerPrefs.Save ();
			}
			// Level 10 shows the bare count because it has no goal; Exploy_Planets has no case for
			// it.
			state_Challenge_Text.text = string.Empty+planet_Number_Destroy ;
			state_Challenge_Text.color = new Color(1f,0.6f,0f,1f);
			break;
		} // End Chalenge
		// Reached for any level value, including ones the switch does not handle.
		z_player_Boss.Win_Lose_Game_Panel_Fun(1); // Show win/lost panel in this game
	}

	/// <summary>
	/// Called after a planet is destroyed; shifts the boss right, then either finishes the
	/// challenge on reaching its goal or starts the change to the next boss.
	/// </summary>
	public void Exploy_Planets(){
		// The fixed x shift runs before the goal check, so it happens on the finishing planet too.
		transform.position += new Vector3(18.5f,0,0);
		switch (Z_Menu_Chanllenge.level_Planet_And_Boss) {
		case 6: // challenge 1
			if(planet_Number_Destroy >= 10){ // if player can handling 10 planets
				// Marks the game over at once, although the result panel only opens a second
				// later.
				z_player_Boss.is_GameOver = true;
				number_Planet_Record = PlayerPrefs.GetInt ("B_CHALLENGE_1");
				// Saved without comparing to the stored record; the label shows only a beaten one.
				// Since a goal run stops at the goal count, a stored value at the goal gives a bonus of 0.
				record_Text.enabled = planet_Number_Destroy > number_Planet_Record; // word new record
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_player_Boss.Set_Bouns_Ball (bouns_Incret_Planet*20, bouns_Incret_Planet*5);// All Star Bouns - Ball Bouns
				state_Challenge_Text.text ="10/10";
				state_Challenge_Text.color = new Color(1f,1f,1f,1f);
				PlayerPrefs.SetInt ("B_CHALLENGE_1", planet_Number_Destroy); //  Save record new
				PlayerPrefs.Save ();
				// Delays panel 2 by one second; Invoke looks the method up by name, so renaming
				// Compolete_Challenge breaks it silently.
				Invoke("Compolete_Challenge",1); // Have a second effect
				// Returning here skips the Trans_Boss trigger and End_Planet, so no next boss is
				// prepared after the goal.
				return;
			}
			break;
		case 7: // challenge 2
			if(planet_Number_Destroy >= 20 ){ // if player can handling 20 planets
				z_player_Boss.is_GameOver = true;
				number_Planet_Record = PlayerPrefs.GetInt ("B_CHALLENGE_2");
				record_Text.enabled = planet_Number_Destroy > number_Planet_Record; // word new record
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_player_Boss.Set_Bouns_Ball (bouns_Incret_Planet*20, bouns_Incret_Planet*5);// All Star Bouns - Ball Bouns
				state_Challenge_Text.text = "20/20";
				state_Challenge_Text.color = new Color(0f,1f,0.8f,1f);
				PlayerPrefs.SetInt ("B_CHALLENGE_2", planet_Number_Destroy); //  Save record new
				PlayerPrefs.Save ();
				Invoke("Compolete_Challenge",1);
				return;
			}
			break;
		case 8: // challenge 3
			if(planet_Number_Destroy >= 30 ){ // if player can handling 30 planets
				z_player_Boss.is_GameOver = true;
				number_Planet_Record = PlayerPrefs.GetInt ("B_CHALLENGE_3");
				record_Text.enabled = planet_Number_Destroy > number_Planet_Record; // word new record
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_player_Boss.Set_Bouns_Ball (bouns_Incret_Planet*20, bouns_Incret_Planet*5);// All Star Bouns - Ball Bouns
				state_Challenge_Text.text ="30/30";
				state_Challenge_Text.color = new Color(1f,1f,0f,1f);
				PlayerPrefs.SetInt ("B_CHALLENGE_3", planet_Number_Destroy); //  Save record new
				PlayerPrefs.Save ();
				Invoke("Compolete_Challenge",1);
				return;
			}
			break;
		case 9: // challenge 4
			if(planet_Number_Destroy >= 40 ){ // if player can handling 40 planets
				z_player_Boss.is_GameOver = true;
				number_Planet_Record = PlayerPrefs.GetInt ("B_CHALLENGE_4");
				record_Text.enabled = planet_Number_Destroy > number_Planet_Record; // word new record
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_player_Boss.Set_Bouns_Ball (bouns_Incret_Planet*20, bouns_Incret_Planet*5);// All Star Bouns - Ball Bouns
				state_Challenge_Text.text = "40/40";
				state_Challenge_Text.color = new Color(1f,0f,1f,1f);
				PlayerPrefs.SetInt ("B_CHALLENGE_4", planet_Number_Destroy); //  Save record new
				PlayerPrefs.Save ();
				Invoke("Compolete_Challenge",1);
				return;
			}
			break;
		} // End Chalenge
		// Reached when the goal is not met or the level has no goal case; the trigger starts the
		// animator's boss change and End_Planet notifies the player script.
		ani.SetTrigger ("Trans_Boss");
		z_player_Boss.End_Planet ();
	}
	/// <summary>
	/// Opens the result panel with 2, where Lost_Game uses 1.
	/// </summary>
	void Compolete_Challenge(){ // Show win/lost panel in this game
		z_player_Boss.Win_Lose_Game_Panel_Fun(2);
	}
	/// <summary>
	/// Picks the next boss from the destroyed count: its height from boss_Pos_Y and its animator
	/// controller loaded from Resources by the name in load_Boss.
	/// </summary>
	public void Trans_Next_Boss_Character(){
		// The two conditions are complements, so exactly one branch runs for any count.
		if(planet_Number_Destroy < 30){
			transform.position = new Vector3(transform.position.x, boss_Pos_Y[planet_Number_Destroy],0);
			ani.runtimeAnimatorController = Resources.Load("ZZ_Boss_Earn_ball/Z_Boss/"+load_Boss[planet_Number_Destroy])as RuntimeAnimatorController;
		}
		if(planet_Number_Destroy >=30){
			// Past 30 planets a boss is reused at random; integer Random.Range excludes 30, so
			// indices 10 to 29 are picked, staying inside the 30 entries used above.
			random_Spawm_Boss = Random.Range(10,30);
			transform.position = new Vector3(transform.position.x, boss_Pos_Y[random_Spawm_Boss],0);
			ani.runtimeAnimatorController = Resources.Load("ZZ_Boss_Earn_ball/Z_Boss/"+load_Boss[random_Spawm_Boss])as RuntimeAnimatorController;
		}
		// Fired after the controller swap so the new controller starts from its Idle state.
		ani.SetTrigger("Idle");
	}
}
