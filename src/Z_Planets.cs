/*
 * Drives one planet target of a strike game through the player controller. Strike_Planet sorts a
 * force into bands: under 88 plays one of nine crack animations and sets the game-over flag, while
 * 88 or more cracks the planet fully, grants balls and power by tier and counts it as destroyed.
 * Update counts the on-screen percentage up to the shown value. End_Clrack_10 plays the explosion
 * and Exploy_Planets recycles the planet, opening panel code 2 once a challenge target is reached.
 * Lost_Game keeps the same per-level records and opens panel code 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Z_Planets : MonoBehaviour {

	private Animator ani;

	/// <summary>
	/// Last strike force passed to Strike_Planet; Clrack_Piece reads it to pick a band.
	/// </summary>
	private float force_Clrack;

	public SpriteRenderer planets_S;
	public Sprite[] planets_Sprits;

	public Animator mirror_Ani;

	private AudioSource audi;

	public Transform effect_Trans;
	public ParticleSystem effect;

	public Z_PlayerController z_Con;

	public Animator text_Ani;
	public Text phantram_Text;
	public Text pow_Text;

	/// <summary>
	/// True while Update is counting the percentage text up toward phantram_Int, the target value;
	/// incet_PhanTram holds the current count.
	/// </summary>
	private bool is_phantram_Run;
	private int phantram_Int;
	private int incet_PhanTram;

	/// <summary>
	/// Planets destroyed this run; Next_Planets raises it before choosing rewards, and the
	/// challenge checks compare it with stored records and targets.
	/// </summary>
	private int planet_Number_Destroy;

	private int number_Planet_Record;
	private int bouns_Incret_Planet;
	public Text record_Text;
	public Text state_Challenge_Text;

	private void Awake(){
		ani = GetComponent<Animator> ();

		audi = GetComponent<AudioSource> ();

		planet_Number_Destroy = 0;

		phantram_Int = 0;
		is_phantram_Run = false;
		incet_PhanTram = 0;

		bouns_Incret_Planet = 0;

		// Random.Range with ints excludes the top value, so this picks 0 to 17; index 18 is kept
		// for the wreck sprite set in End_Clrack_10, so the array needs at least 19 entries.
		planets_S.sprite = planets_Sprits [Random.Range (0, 18)];
	}

	private void Update(){

		if (is_phantram_Run == true) {
			
			// Counts by 3 per frame, then snaps to the exact target: for 50 the text runs 3, 6 up
			// to 48, then 51, and the same frame overwrites 51 with 50%, so the overshoot is never
			// drawn; a target of 0 finishes on the first frame.
			incet_PhanTram += 3;

			phantram_Text.text = "" + incet_PhanTram + "%";

			if (incet_PhanTram >= phantram_Int) {
				is_phantram_Run = false;
				phantram_Text.text = "" + phantram_Int + "%";
				incet_PhanTram = 0;
			}

		}

	}

	/// <summary>
	/// Stores the force and resolves it at once; a NaN force matches no band below, so nothing
	/// happens.
	/// </summary>
	public void Strike_Planet(float strike_Force){
		force_Clrack = strike_Force;

		Clrack_Piece ();
	}

	private void Clrack_Piece(){

		// A force just below 0, from a press as the falling meter turns, is a miss of this band too.
		if (force_Clrack < 9) {
			ani.SetTrigger ("Clrack 1");
			mirror_Ani.SetTrigger ("Mirror 1");

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "0 Pow";
			// Truncation toward zero turns a small negative force into 0 and 41.9 into 41.
			phantram_Int = (int)force_Clrack;

			// Each band under 88 repeats this sequence and differs only in the crack trigger; the
			// game-over flag is set on the controller, not here.
			z_Con.is_GameOver = true;
		} else if (force_Clrack >= 9 && force_Clrack < 18) {
			ani.SetTrigger ("Clrack 2");
			mirror_Ani.SetTrigger ("Mirror 1");

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "0 Pow";
			phantram_Int = (int)force_Clrack;

			z_Con.is_GameOver = true;
		} else if (force_Clrack >= 18 && force_Clrack < 27) {
			ani.SetTrigger ("Clrack 3");
			mirror_Ani.SetTrigger ("Mirror 1");

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "0 Pow";
			phantram_Int = (int)force_Clrack;

			z_Con.is_GameOver = true;
		} else if (force_Clrack >= 27 && force_Clrack < 36) {
			ani.SetTrigger ("Clrack 4");
			mirror_Ani.SetTrigger ("Mirror 1");

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "0 Pow";
			phantram_Int = (int)force_Clrack;

			z_Con.is_GameOver = true;
		} else if (force_Clrack >= 36 && force_Clrack < 45) {
			ani.SetTrigger ("Clrack 5");
			mirror_Ani.SetTrigger ("Mirror 1");

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "0 Pow";
			phantram_Int = (int)force_Clrack;

			z_Con.is_GameOver = true;
		} else if (force_Clrack >= 45 && force_Clrack < 54) {
			ani.SetTrigger ("Clrack 6");
			mirror_Ani.SetTrigger ("Mirror 1");

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "0 Pow";
			phantram_Int = (int)force_Clrack;

			z_Con.is_GameOver = true;
		} else if (force_Clrack >= 54 && force_Clrack < 65) {
			ani.SetTrigger ("Clrack 7");
			mirror_Ani.SetTrigger ("Mirror 1");

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "0 Pow";
			phantram_Int = (int)force_Clrack;

			z_Con.is_GameOver = true;
		} else if (force_Clrack >= 65 && force_Clrack < 76) {
			ani.SetTrigger ("Clrack 8");
			mirror_Ani.SetTrigger ("Mirror 1");

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "0 Pow";
			phantram_Int = (int)force_Clrack;

			z_Con.is_GameOver = true;
		} else if (force_Clrack >= 76 && force_Clrack < 88) {
			ani.SetTrigger ("Clrack 9");
			mirror_Ani.SetTrigger ("Mirror 1");

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "0 Pow";
			phantram_Int = (int)force_Clrack;

			z_Con.is_GameOver = true;
		} else if (force_Clrack >= 88 && force_Clrack < 92) {
			ani.SetTrigger ("Clrack 10");
			mirror_Ani.SetTrigger ("Mirror 2");

			// Full cracks set the controller's saiyan_pow by band, 0.3, 0.4 and 0.6 from 88, 92
			// and 96, and 0.8 from 100 up; the tier passed on rises with it, so 93.7 gives tier 2
			// and a counter target of 93.
			z_Con.saiyan_pow = 0.3f;
			Next_Planets(1, force_Clrack);

		} else if (force_Clrack >= 92 && force_Clrack < 96) {
			ani.SetTrigger ("Clrack 10");
			mirror_Ani.SetTrigger ("Mirror 2");

			z_Con.saiyan_pow = 0.4f;
			Next_Planets(2, force_Clrack);
		} else if (force_Clrack >= 96 && force_Clrack < 100) {
			ani.SetTrigger ("Clrack 10");
			mirror_Ani.SetTrigger ("Mirror 2");

			z_Con.saiyan_pow = 0.6f;
			Next_Planets(3, force_Clrack);
		} else if (force_Clrack >= 100) {
			ani.SetTrigger ("Clrack 10");
			mirror_Ani.SetTrigger ("Mirror 3");

			z_Con.saiyan_pow = 0.8f;
			// Forces above 100 still show 100%, since the shown percent is capped here rather than
			// taken from the force.
			Next_Planets(4, 100);
		}

	}

	/// <summary>
	/// `reward_Tier` is the reward tier from 1 to 4 and `shown_Percent` is the percentage to show.
	/// </summary>
	private void Next_Planets(int reward_Tier, float shown_Percent){

		// Counting before the switch makes the first destroyed planet number 1, so the first
		// reward band covers planets 1 to 4 and the >= 0 checks are always true.
		planet_Number_Destroy += 1;

		// Each tier picks Earn_Ball arguments from the same count bands, 1 to 4, 5 to 9, 10 to 14,
		// 15 to 19, 20 to 29 and 30 up, with higher tiers paying more; the 12th planet at tier 3
		// calls Earn_Ball(6, 4).
		switch (reward_Tier) {
		case 1:

			if (planet_Number_Destroy >= 0 && planet_Number_Destroy < 5) {
				z_Con.Earn_Ball (2, 1);
			} else if (planet_Number_Destroy >= 5 && planet_Number_Destroy < 10) {
				z_Con.Earn_Ball (3, 1);
			} else if (planet_Number_Destroy >= 10 && planet_Number_Destroy < 15) {
				z_Con.Earn_Ball (4, 2);
			} else if (planet_Number_Destroy >= 15 && planet_Number_Destroy < 20) {
				z_Con.Earn_Ball (5, 3);
			} else if (planet_Number_Destroy >= 20 && planet_Number_Destroy < 30) {
				z_Con.Earn_Ball (6, 3);
			} else if (planet_Number_Destroy >= 30) {
				z_Con.Earn_Ball (8, 5);
			}
				
			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			// The Pow text is random; int Random.Range excludes its top, so tier 1 shows 21 to 30,
			// tier 2 shows 31 to 39, tier 3 shows 42 to 50 and tier 4 shows 53 to 67.
			pow_Text.text = "" + Random.Range (21, 31) + " Pow";
			phantram_Int = (int)shown_Percent;

			break;

		case 2:

			if (planet_Number_Destroy >= 0 && planet_Number_Destroy < 5) {
				z_Con.Earn_Ball (3, 1);
			} else if (planet_Number_Destroy >= 5 && planet_Number_Destroy < 10) {
				z_Con.Earn_Ball (4, 2);
			} else if (planet_Number_Destroy >= 10 && planet_Number_Destroy < 15) {
				z_Con.Earn_Ball (5, 3);
			} else if (planet_Number_Destroy >= 15 && planet_Number_Destroy < 20) {
				z_Con.Earn_Ball (6, 4);
			} else if (planet_Number_Destroy >= 20 && planet_Number_Destroy < 30) {
				z_Con.Earn_Ball (8, 5);
			} else if (planet_Number_Destroy >= 30) {
				z_Con.Earn_Ball (10, 8);
			}

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "" + Random.Range (31, 40) + " Pow";
			phantram_Int = (int)shown_Percent;

			break;

		case 3:

			if (planet_Number_Destroy >= 0 && planet_Number_Destroy < 5) {
				z_Con.Earn_Ball (4, 2);
			} else if (planet_Number_Destroy >= 5 && planet_Number_Destroy < 10) {
				z_Con.Earn_Ball (5, 3);
			} else if (planet_Number_Destroy >= 10 && planet_Number_Destroy < 15) {
				z_Con.Earn_Ball (6, 4);
			} else if (planet_Number_Destroy >= 15 && planet_Number_Destroy < 20) {
				z_Con.Earn_Ball (8, 5);
			} else if (planet_Number_Destroy >= 20 && planet_Number_Destroy < 30) {
				z_Con.Earn_Ball (10, 6);
			} else if (planet_Number_Destroy >= 30) {
				z_Con.Earn_Ball (12, 9);
			}

			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "" + Random.Range (42, 51) + " Pow";
			phantram_Int = (int)shown_Percent;

			break;

		case 4:

			if (planet_Number_Destroy >= 0 && planet_Number_Destroy < 5) {
				z_Con.Earn_Ball (6, 3);
			} else if (planet_Number_Destroy >= 5 && planet_Number_Destroy < 10) {
				z_Con.Earn_Ball (8, 4);
			} else if (planet_Number_Destroy >= 10 && planet_Number_Destroy < 15) {
				z_Con.Earn_Ball (10, 5);
			} else if (planet_Number_Destroy >= 15 && planet_Number_Destroy < 20) {
				z_Con.Earn_Ball (12, 6);
			} else if (planet_Number_Destroy >= 20 && planet_Number_Destroy < 30) {
				z_Con.Earn_Ball (15, 8);
			} else if (planet_Number_Destroy >= 30) {
				z_Con.Earn_Ball (20, 12);
			}
				
			text_Ani.SetTrigger ("Active");
			is_phantram_Run = true;
			phantram_Text.text = "0";
			pow_Text.text = "" + Random.Range (53, 68) + " Pow";
			phantram_Int = (int)shown_Percent;

			break;
		}

		// Power grows by a step that shrinks as it rises, whatever the tier: 1.3 goes to 1.7, then
		// to 2.0; a value below 0.6 is left unchanged.
		if (z_Con.power_Point >= 0.6f && z_Con.power_Point < 1.5f) {
			z_Con.power_Point += 0.4f;
		} else if (z_Con.power_Point >= 1.5f && z_Con.power_Point < 2.5f) {
			z_Con.power_Point += 0.3f;
		} else if (z_Con.power_Point >= 2.5f && z_Con.power_Point < 4f) {
			z_Con.power_Point += 0.2f;
		} else if (z_Con.power_Point >= 4f && z_Con.power_Point < 6f) {
			z_Con.power_Point += 0.15f;
		} else if (z_Con.power_Point >= 6f) {
			z_Con.power_Point += 0.05f;
		}

	}

	/// <summary>
	/// For challenge levels 1 to 5 it reads the stored best count; if this run beat it, it shows
	/// the record text, pays a bonus per extra planet and saves the new best. Any other level goes
	/// straight to panel code 1.
	/// </summary>
	public void Lost_Game(){
		
		switch (Z_Menu_Chanllenge.level_Planet_And_Boss) {
		case 1:

			// PlayerPrefs.GetInt gives 0 for a missing key, so on a first play any destroyed
			// planet counts as a new record.
			number_Planet_Record = PlayerPrefs.GetInt ("P_CHALLENGE_1");

			if (planet_Number_Destroy > number_Planet_Record) {
				record_Text.enabled = true;
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				// Example: a stored best of 7 and 12 destroyed gives 5 extra planets, so
				// Set_Bouns_Ball(100, 25).
				z_Con.Set_Bouns_Ball (bouns_Incret_Planet * 20, bouns_Incret_Planet * 5);
					
				PlayerPrefs.SetInt ("P_CHALLENGE_1", planet_Number_Destroy);
				PlayerPrefs.Save ();
			}

			state_Challenge_Text.text = "" + planet_Number_Destroy + "/10";
			state_Challenge_Text.color = new Color (1, 1, 1, 1);
			
			break;
		case 2:

			number_Planet_Record = PlayerPrefs.GetInt ("P_CHALLENGE_2");

			if (planet_Number_Destroy > number_Planet_Record) {
				record_Text.enabled = true;
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_Con.Set_Bouns_Ball (bouns_Incret_Planet * 20, bouns_Incret_Planet * 5);

				PlayerPrefs.SetInt ("P_CHALLENGE_2", planet_Number_Destroy);
				PlayerPrefs.Save ();
			}

			state_Challenge_Text.text = "" + planet_Number_Destroy + "/20";
			state_Challenge_Text.color = new Color (0, 1, 0.8f, 1);

			break;

		case 3:

			number_Planet_Record = PlayerPrefs.GetInt ("P_CHALLENGE_3");

			if (planet_Number_Destroy > number_Planet_Record) {
				record_Text.enabled = true;
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_Con.Set_Bouns_Ball (bouns_Incret_Planet * 20, bouns_Incret_Planet * 5);

				PlayerPrefs.SetInt ("P_CHALLENGE_3", planet_Number_Destroy);
				PlayerPrefs.Save ();
			}

			state_Challenge_Text.text = "" + planet_Number_Destroy + "/30";
			state_Challenge_Text.color = new Color (1f, 1, 0, 1);

			break;

		case 4:

			number_Planet_Record = PlayerPrefs.GetInt ("P_CHALLENGE_4");

			if (planet_Number_Destroy > number_Planet_Record) {
				record_Text.enabled = true;
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_Con.Set_Bouns_Ball (bouns_Incret_Planet * 20, bouns_Incret_Planet * 5);

				PlayerPrefs.SetInt ("P_CHALLENGE_4", planet_Number_Destroy);
				PlayerPrefs.Save ();
			}

			state_Challenge_Text.text = "" + planet_Number_Destroy + "/40";
			state_Challenge_Text.color = new Color (1, 0, 1, 1);

			break;

		case 5:

			number_Planet_Record = PlayerPrefs.GetInt ("P_CHALLENGE_5");

			if (planet_Number_Destroy > number_Planet_Record) {
				record_Text.enabled = true;
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				// Level 5 pays 15 rather than 20 per extra planet in the first argument and,
				// having no target, shows only the count.
				z_Con.Set_Bouns_Ball (bouns_Incret_Planet * 15, bouns_Incret_Planet * 5);

				PlayerPrefs.SetInt ("P_CHALLENGE_5", planet_Number_Destroy);
				PlayerPrefs.Save ();
			}

			state_Challenge_Text.text = "" + planet_Number_Destroy;
			state_Challenge_Text.color = new Color (1, 0.6f, 0, 1);

			break;

		}

		z_Con.Win_Lose_Game_Panel_Fun (1);
	}

	/// <summary>
	/// Shows the wreck sprite, plays the explosion trigger and sound, and restarts the particle
	/// effect at the planet one unit nearer the camera on z; Stop before Play makes a still-running
	/// effect start over.
	/// </summary>
	public void End_Clrack_10(){
		planets_S.sprite = planets_Sprits [18];

		ani.SetTrigger ("Exploy");
		audi.Play ();

		effect_Trans.position = transform.position - Vector3.forward;
		effect.Stop ();
		effect.Play ();

		z_Con.Add_Camera_Shaker_Laght ();

	}

	/// <summary>
	/// Recycles this object as the next planet by shifting it 18.5 units right with a fresh random
	/// sprite.
	/// </summary>
	public void Exploy_Planets(){
		transform.position = transform.position + new Vector3 (18.5f, 0, 0);
		ani.SetTrigger ("Idle");
		planets_S.sprite = planets_Sprits [Random.Range (0, 18)];
	
		// On levels 1 to 4, reaching the target count ends the run as a win; below it, and on
		// level 5 or any other level, play continues through End_Planet.
		switch (Z_Menu_Chanllenge.level_Planet_And_Boss) {
		case 1:

			if (planet_Number_Destroy >= 10) {

				z_Con.is_GameOver = true;

				number_Planet_Record = PlayerPrefs.GetInt ("P_CHALLENGE_1");

				// Unlike Lost_Game, the bonus and save here are not gated on beating the record; a
				// stored best equal to the count gives a bonus of 0.
				record_Text.enabled = planet_Number_Destroy > number_Planet_Record;
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_Con.Set_Bouns_Ball (bouns_Incret_Planet * 20, bouns_Incret_Planet * 5);

				state_Challenge_Text.text = "10/10";
				state_Challenge_Text.color = new Color (1, 1, 1, 1);
				PlayerPrefs.SetInt ("P_CHALLENGE_1", planet_Number_Destroy);
				PlayerPrefs.Save ();
				// Invoke finds Compolete_Challenge by its name string, so renaming that method
				// breaks the delayed panel without a compile error.
				Invoke ("Compolete_Challenge", 1);

			} else {
				z_Con.End_Planet ();
			}

			break;

		case 2:

			if (planet_Number_Destroy >= 20) {

				z_Con.is_GameOver = true;

				number_Planet_Record = PlayerPrefs.GetInt ("P_CHALLENGE_2");

				record_Text.enabled = planet_Number_Destroy > number_Planet_Record;
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_Con.Set_Bouns_Ball (bouns_Incret_Planet * 20, bouns_Incret_Planet * 5);

				state_Challenge_Text.text = "20/20";
				state_Challenge_Text.color = new Color (0, 1, 0.8f, 1);

				PlayerPrefs.SetInt ("P_CHALLENGE_2", planet_Number_Destroy);
				PlayerPrefs.Save ();
				Invoke ("Compolete_Challenge", 1);

			} else {
				z_Con.End_Planet ();
			}
			break;

		case 3:

			if (planet_Number_Destroy >= 30) {

				z_Con.is_GameOver = true;

				number_Planet_Record = PlayerPrefs.GetInt ("P_CHALLENGE_3");

				record_Text.enabled = planet_Number_Destroy > number_Planet_Record;
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_Con.Set_Bouns_Ball (bouns_Incret_Planet * 20, bouns_Incret_Planet * 5);

				state_Challenge_Text.text = "30/30";
				state_Challenge_Text.color = new Color (1f, 1, 0, 1);

				PlayerPrefs.SetInt ("P_CHALLENGE_3", planet_Number_Destroy);
				PlayerPrefs.Save ();
				Invoke ("Compolete_Challenge", 1);

			} else {
				z_Con.End_Planet ();
			}
			break;

		case 4:

			if (planet_Number_Destroy >= 40) {

				z_Con.is_GameOver = true;

				number_Planet_Record = PlayerPrefs.GetInt ("P_CHALLENGE_4");

				record_Text.enabled = planet_Number_Destroy > number_Planet_Record;
				bouns_Incret_Planet = planet_Number_Destroy - number_Planet_Record;
				z_Con.Set_Bouns_Ball (bouns_Incret_Planet * 20, bouns_Incret_Planet * 5);

				state_Challenge_Text.text = "40/40";
				state_Challenge_Text.color = new Color (1, 0, 1, 1);

				PlayerPrefs.SetInt ("P_CHALLENGE_4", planet_Number_Destroy);
				PlayerPrefs.Save ();
				Invoke ("Compolete_Challenge", 1);

			} else {
				z_Con.End_Planet ();
			}
			break;

		default:
			z_Con.End_Planet ();
			break;

		}

	}

	/// <summary>
	/// Opens the controller's panel with code 2, the code used when a challenge target is reached,
	/// where Lost_Game uses 1.
	/// </summary>
	private void Compolete_Challenge(){
		z_Con.Win_Lose_Game_Panel_Fun (2);
	}
}
