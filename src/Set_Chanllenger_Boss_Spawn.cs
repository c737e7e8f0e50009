/*
 * Drives a selection screen with four modes, each owning a group of Challenger_Boss_Controller
 * scripts and a current position that the arrow buttons step through. Choosing a mode sets
 * parth_Game_Level, disables and highlights that mode's button while graying the others, resets
 * all four positions to 1, and has each controller in the group run Load_Level_Boss. It then
 * activates the mode's object and pushes the position to its controllers. Next and Back keep the
 * position between 1 and the mode's upper limit (10, 3, 2 and 2 for modes 1 to 4). After each move
 * the arrows are reset so that only directions still possible stay visible, and Awake starts in
 * mode 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Set_Chanllenger_Boss_Spawn : MonoBehaviour {

	/// <summary>
	/// Selected mode, 1 to 4; every switch in the class branches on it, and only the Chose methods
	/// set it, the first of them from Awake.
	/// </summary>
	int parth_Game_Level;

	/// <summary>
	/// Current position in each mode's range, starting at 1; mode 1 can reach 10, mode 2 reaches 3,
	/// and modes 3 and 4 reach 2. Any mode change resets all four, so a position is not kept when
	/// switching away and back.
	/// </summary>
	int this_Chanllenger_Boss_1_Score;
	int this_Chanllenger_Boss_2_Score;
	int this_Chanllenger_Boss_3_Score;
	int this_Chanllenger_Boss_4_Score;

	/// <summary>
	/// One group of controllers per mode; only the group of the selected mode receives calls, and
	/// an empty array just skips its loops.
	/// </summary>
	public Challenger_Boss_Controller[] boss_1_Challenger_Script;
	public Challenger_Boss_Controller[] boss_2_Challenger_Script;
	public Challenger_Boss_Controller[] boss_3_Challenger_Script;
	public Challenger_Boss_Controller[] boss_4_Challenger_Script;
	

	public Sprite[] boss_Icon;
	public string[] set_Boss_Name;

	/// <summary>
	/// Indexed 0 to 3, one entry per mode, so each of these three arrays needs at least four
	/// elements.
	/// </summary>
	public GameObject[] boss_Chanllenge_Object;
	public Button[] game_More_Button;
	public Image[] game_More_Image;

	public GameObject right_arrow;
	public GameObject left_arrow;

	void Awake () {

		Chose_1_Vs_1_GameMore ();
		 
	}

	/// <summary>
	/// Resets every position, not only the selected mode's, then lets each controller of the
	/// selected group load with this GameObject passed in. It must run before
	/// Check_Parth_Game_Boss_Challenger so that the position pushed to the controllers is 1.
	/// </summary>
	void Load_Game_More () {

		this_Chanllenger_Boss_1_Score = 1;
		this_Chanllenger_Boss_2_Score = 1;
		this_Chanllenger_Boss_3_Score = 1;
		this_Chanllenger_Boss_4_Score = 1;

		switch(parth_Game_Level) {

		case 1:
			for (int i = 0; i < boss_1_Challenger_Script.Length; i++) {

				boss_1_Challenger_Script [i].Load_Level_Boss (gameObject);

			}
			break;

		case 2:
			for (int i = 0; i < boss_2_Challenger_Script.Length; i++) {

				boss_2_Challenger_Script [i].Load_Level_Boss (gameObject);

			}
			break;

		case 3:
			for (int i = 0; i < boss_3_Challenger_Script.Length; i++) {

				boss_3_Challenger_Script [i].Load_Level_Boss (gameObject);

			}
			break;

		case 4:
			for (int i = 0; i < boss_4_Challenger_Script.Length; i++) {

				boss_4_Challenger_Script [i].Load_Level_Boss (gameObject);

			}
			break;

		}

		// Matches what Set_Boss_N_Level shows for position 1, the state the arrows are in right
		// after any reset.
		right_arrow.SetActive (true);
		left_arrow.SetActive (false);
	}

	/// <summary>
	/// Activates only the selected mode's object, hides the other three, then applies the current
	/// position to that mode.
	/// </summary>
	void Check_Parth_Game_Boss_Challenger () {

		switch(parth_Game_Level) {
		case 1:

			boss_Chanllenge_Object [0].SetActive (true);
			boss_Chanllenge_Object [1].SetActive (false);
			boss_Chanllenge_Object [2].SetActive (false);
			boss_Chanllenge_Object [3].SetActive (false);

			Set_Boss_1_Level ();
			break;
		case 2:

			boss_Chanllenge_Object [0].SetActive (false);
			boss_Chanllenge_Object [1].SetActive (true);
			boss_Chanllenge_Object [2].SetActive (false);
			boss_Chanllenge_Object [3].SetActive (false);

			Set_Boss_2_Level ();
			break;
		case 3:

			boss_Chanllenge_Object [0].SetActive (false);
			boss_Chanllenge_Object [1].SetActive (false);
			boss_Chanllenge_Object [2].SetActive (true);
			boss_Chanllenge_Object [3].SetActive (false);

			Set_Boss_3_Level ();
			break;
		case 4:

			boss_Chanllenge_Object [0].SetActive (false);
			boss_Chanllenge_Object [1].SetActive (false);
			boss_Chanllenge_Object [2].SetActive (false);
			boss_Chanllenge_Object [3].SetActive (true);

			Set_Boss_4_Level ();
			break;

		}
	}
		
	/// <summary>
	/// Sends the position to each mode 1 controller, then sets arrows from it: at 1 only the right
	/// arrow shows, at 10 only the left, and any value between shows both.
	/// </summary>
	void Set_Boss_1_Level () {

		for (int i = 0; i < boss_1_Challenger_Script.Length; i++) {

			boss_1_Challenger_Script [i].Set_1_Boss_Challenger(this_Chanllenger_Boss_1_Score);

		}

		switch (this_Chanllenger_Boss_1_Score) {

		case 1:

			right_arrow.SetActive (true);
			left_arrow.SetActive (false);

			break;

		case 10:

			right_arrow.SetActive (false);
			left_arrow.SetActive (true);

			break;

		default :

			right_arrow.SetActive (true);
			left_arrow.SetActive (true);

			break;

		}
	}

	/// <summary>
	/// Same pattern with limit 3. Example: at 2 both arrows show; Next_Boss_Chanllenger raises it
	/// to 3 and only the left arrow remains.
	/// </summary>
	void Set_Boss_2_Level () {

		for (int i = 0; i < boss_2_Challenger_Script.Length; i++) {

			boss_2_Challenger_Script [i].Set_2_Boss_Challenger(this_Chanllenger_Boss_2_Score);

		}

		switch (this_Chanllenger_Boss_2_Score) {

		case 1:

			right_arrow.SetActive (true);
			left_arrow.SetActive (false);

			break;

		case 3:

			right_arrow.SetActive (false);
			left_arrow.SetActive (true);

			break;

		default :

			right_arrow.SetActive (true);
			left_arrow.SetActive (true);

			break;

		}
	}

	/// <summary>
	/// Limit 2, so this mode has only two end states: 1 shows the right arrow and 2 the left. The
	/// default case is not reached through Next or Back.
	/// </summary>
	void Set_Boss_3_Level () {

		for (int i = 0; i < boss_3_Challenger_Script.Length; i++) {

			boss_3_Challenger_Script [i].Set_3_Boss_Challenger(this_Chanllenger_Boss_3_Score);

		}

		switch (this_Chanllenger_Boss_3_Score) {

		case 1:

			right_arrow.SetActive (true);
			left_arrow.SetActive (false);

			break;

		case 2:

			right_arrow.SetActive (false);
			left_arrow.SetActive (true);

			break;

		default :

			right_arrow.SetActive (true);
			left_arrow.SetActive (true);

			break;

		}
	}

	/// <summary>
	/// Same two-state layout as mode 3, applied to the fourth group.
	/// </summary>
	void Set_Boss_4_Level () {

		for (int i = 0; i < boss_4_Challenger_Script.Length; i++) {

			boss_4_Challenger_Script [i].Set_4_Boss_Challenger(this_Chanllenger_Boss_4_Score);

		}

		switch (this_Chanllenger_Boss_4_Score) {

		case 1:

			right_arrow.SetActive (true);
			left_arrow.SetActive (false);

			break;

		case 2:

			right_arrow.SetActive (false);
			left_arrow.SetActive (true);

			break;

		default :

			right_arrow.SetActive (true);
			left_arrow.SetActive (true);

			break;

		}
	}

	/// <summary>
	/// Disabling the chosen Button stops it reacting to clicks, so the active mode cannot be
	/// reselected. Its image stays full white while the other three are tinted to 40 percent gray,
	/// and only then are reset and activation run.
	/// </summary>
	public void Chose_1_Vs_1_GameMore () {

		parth_Game_Level = 1;
		game_More_Button [0].enabled = false;
		game_More_Button [1].enabled = true;
		game_More_Button [2].enabled = true;
		game_More_Button [3].enabled = true;
		game_More_Image [0].color = new Color32 (255, 255, 255, 255);
		game_More_Image [1].color = new Color (0.4f, 0.4f, 0.4f, 1f);
		game_More_Image [2].color = new Color (0.4f, 0.4f, 0.4f, 1f);
		game_More_Image [3].color = new Color (0.4f, 0.4f, 0.4f, 1f);

		Load_Game_More ();

		Check_Parth_Game_Boss_Challenger ();

	}

	public void Chose_1_Vs_2_GameMore () {

		parth_Game_Level = 2;
		game_More_Button [0].enabled = true;
		game_More_Button [1].enabled = false;
		game_More_Button [2].enabled = true;
		game_More_Button [3].enabled = true;
		game_More_Image [0].color = new Color (0.4f, 0.4f, 0.4f, 1f);
		game_More_Image [1].color = new Color32 (255, 255, 255, 255);
		game_More_Image [2].color = new Color (0.4f, 0.4f, 0.4f, 1f);
		game_More_Image [3].color = new Color (0.4f, 0.4f, 0.4f, 1f);

		Load_Game_More ();

		Check_Parth_Game_Boss_Challenger ();

	}

	public void Chose_1_Vs_3_GameMore () {

		parth_Game_Level = 3;
		game_More_Button [0].enabled = true;
		game_More_Button [1].enabled = true;
		game_More_Button [2].enabled = false;
		game_More_Button [3].enabled = true;
		game_More_Image [0].color = new Color (0.4f, 0.4f, 0.4f, 1f);
		game_More_Image [1].color = new Color (0.4f, 0.4f, 0.4f, 1f);
		game_More_Image [2].color = new Color32 (255, 255, 255, 255);
		game_More_Image [3].color = new Color (0.4f, 0.4f, 0.4f, 1f);

		Load_Game_More ();

		Check_Parth_Game_Boss_Challenger ();
	}

	public void Chose_1_Vs_4_GameMore () {

		parth_Game_Level = 4;
		game_More_Button [0].enabled = true;
		game_More_Button [1].enabled = true;
		game_More_Button [2].enabled = true;
		game_More_Button [3].enabled = false;
		game_More_Image [0].color = new Color (0.4f, 0.4f, 0.4f, 1f);
		game_More_Image [1].color = new Color (0.4f, 0.4f, 0.4f, 1f);
		game_More_Image [2].color = new Color (0.4f, 0.4f, 0.4f, 1f);
		game_More_Image [3].color = new Color32 (255, 255, 255, 255);

		Load_Game_More ();

		Check_Parth_Game_Boss_Challenger ();

	}
		
	/// <summary>
	/// Upper limits here must match the case values in the Set_Boss_N_Level methods, or the arrows
	/// stop reflecting the last position. At the limit the method returns early, so the controllers
	/// are not called again and the arrows are untouched.
	/// </summary>
	public void Next_Boss_Chanllenger () {

		switch(parth_Game_Level) {
		case 1:

			if (this_Chanllenger_Boss_1_Score >= 10) {

				return;

			}

			this_Chanllenger_Boss_1_Score = this_Chanllenger_Boss_1_Score + 1;

			Set_Boss_1_Level ();

			break;

		case 2:

			if (this_Chanllenger_Boss_2_Score >= 3) {

				return;

			}

			this_Chanllenger_Boss_2_Score = this_Chanllenger_Boss_2_Score + 1;

			Set_Boss_2_Level ();

			break;

		case 3:

			if (this_Chanllenger_Boss_3_Score >= 2) {

				return;

			}

			this_Chanllenger_Boss_3_Score = this_Chanllenger_Boss_3_Score + 1;

			Set_Boss_3_Level ();

			break;

		case 4:

			if (this_Chanllenger_Boss_4_Score >= 2) {

				return;

			}

			this_Chanllenger_Boss_4_Score = this_Chanllenger_Boss_4_Score + 1;

			Set_Boss_4_Level ();

			break;

		}

		
	}

	/// <summary>
	/// Mirror of Next_Boss_Chanllenger with a lower bound of 1 for every mode; at 1 it returns
	/// without calling the controllers.
	/// </summary>
	public void Back_Boss_Chanllenger () {

		switch(parth_Game_Level) {
		case 1:

			if (this_Chanllenger_Boss_1_Score <= 1) {

				return;

			}

			this_Chanllenger_Boss_1_Score = this_Chanllenger_Boss_1_Score - 1;

			Set_Boss_1_Level ();

			break;

		case 2:

			if (this_Chanllenger_Boss_2_Score <= 1) {

				return;

			}

			this_Chanllenger_Boss_2_Score = this_Chanllenger_Boss_2_Score - 1;

			Set_Boss_2_Level ();

			break;

		case 3:

			if (this_Chanllenger_Boss_3_Score <= 1) {

				return;

			}

			this_Chanllenger_Boss_3_Score = this_Chanllenger_Boss_3_Score - 1;

			Set_Boss_3_Level ();

			break;

		case 4:

			if (this_Chanllenger_Boss_4_Score <= 1) {

				return;

			}

			this_Chanllenger_Boss_4_Score = this_Chanllenger_Boss_4_Score - 1;

			Set_Boss_4_Level ();

			break;

		}
		
	}


		
}
