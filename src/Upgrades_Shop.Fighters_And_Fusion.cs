/*
 * Handlers for buttons in an upgrade shop screen that preview fighters, commit one of them as the
 * chosen character, switch between two panels and pick a fusion. Each preview handler stores a
 * CHARACTER_ID in number_Character and then calls the loading and ability setup methods. It then
 * rebuilds the two parallel arrays selec_Character_Button and character_Selected_Effect around one
 * slot index, reruns the gold and point lock checks and plays a click sound.
 * Add_Selected_Character copies number_Character into number_Character_Selected and saves it in
 * PlayerPrefs. The fusion handlers each store a small code in fusion_Selected and then call
 * Check_Fusion.
 */
using UnityEngine;
using UnityEngine.UI;
using GLOBALDEFINE;

public partial class Upgrades_Shop : MonoBehaviour {


	/// <summary>
	/// Previews Black Goku, who owns slot 4 in both UI arrays. number_Character is assigned before
	/// Load_Player_Charater and Start_SetUp_Ability, so both calls run after the character ID has
	/// already changed.
	/// </summary>
	public void Add_Black_Gok_Abbility () {
		number_Character = (int)CHARACTER_ID.B_GOKU;
		Load_Player_Charater ();
		Start_SetUp_Ability ();

		// All thirteen selection buttons are switched back on, and then only slot 4 is switched
		// off. The button for the fighter on show can't be pressed again, and a button turned off
		// by an earlier preview becomes clickable again.
		selec_Character_Button [0].enabled = true;
		selec_Character_Button [1].enabled = true;
		selec_Character_Button [2].enabled = true;
		selec_Character_Button [3].enabled = true;
		selec_Character_Button [4].enabled = false;
		selec_Character_Button [5].enabled = true;
		selec_Character_Button [6].enabled = true;
		selec_Character_Button [7].enabled = true;
		selec_Character_Button [8].enabled = true;
		selec_Character_Button [9].enabled = true;
		selec_Character_Button [10].enabled = true;
		selec_Character_Button [11].enabled = true;
		selec_Character_Button [12].enabled = true;


		// These lock checks come after the blanket enable, so any enabled state they write to the
		// buttons replaces the true values set just above. Running them first would let the
		// blanket enable undo their result.
		Check_LockButton_TotalGold ();
		Check_LockButton_Total_Point ();

		// Exactly one highlight ends up on, at the same index as the button that was turned off.
		// Every other highlight is cleared, so the highlight from the previous preview does not
		// stay on.
		character_Selected_Effect[0].enabled = false;
		character_Selected_Effect[1].enabled = false;
		character_Selected_Effect[2].enabled = false;
		character_Selected_Effect[3].enabled = false;
		character_Selected_Effect[4].enabled = true;
		character_Selected_Effect[5].enabled = false;
		character_Selected_Effect[6].enabled = false;
		character_Selected_Effect[7].enabled = false;
		character_Selected_Effect[8].enabled = false;
		character_Selected_Effect[9].enabled = false;
		character_Selected_Effect[10].enabled = false;
		character_Selected_Effect[11].enabled = false;
		character_Selected_Effect[12].enabled = false;


		// Runs only after the character, the buttons and the highlights have all been set for the
		// new slot.
		End_Incre_Ability_Fun ();

		// The click sound plays only when is_Load_Audio is true. Calling Stop before Play makes
		// clip 1 start again from the beginning, even if a rapid earlier click is still playing
		// it.
		if (is_Load_Audio) {
			audi.clip = audio_Clip [1];
			audi.Stop ();
			audi.Play ();
		}
	}


	/// <summary>
	/// Same steps as the Black Goku handler, but for JJREN. Here slot 5 is the one whose button is
	/// turned off and whose highlight is turned on.
	/// </summary>
	public void Add_Jjren_Abbility () {
		number_Character = (int)CHARACTER_ID.JJREN;
		Load_Player_Charater ();
		Start_SetUp_Ability ();

		selec_Character_Button [0].enabled = true;
		selec_Character_Button [1].enabled = true;
		selec_Character_Button [2].enabled = true;
		selec_Character_Button [3].enabled = true;
		selec_Character_Button [4].enabled = true;
		selec_Character_Button [5].enabled = false;
		selec_Character_Button [6].enabled = true;
		selec_Character_Button [7].enabled = true;
		selec_Character_Button [8].enabled = true;
		selec_Character_Button [9].enabled = true;
		selec_Character_Button [10].enabled = true;
		selec_Character_Button [11].enabled = true;
		selec_Character_Button [12].enabled = true;


		Check_LockButton_TotalGold ();
		Check_LockButton_Total_Point ();

		character_Selected_Effect[0].enabled = false;
		character_Selected_Effect[1].enabled = false;
		character_Selected_Effect[2].enabled = false;
		character_Selected_Effect[3].enabled = false;
		character_Selected_Effect[4].enabled = false;
		character_Selected_Effect[5].enabled = true;
		character_Selected_Effect[6].enabled = false;
		character_Selected_Effect[7].enabled = false;
		character_Selected_Effect[8].enabled = false;
		character_Selected_Effect[9].enabled = false;
		character_Selected_Effect[10].enabled = false;
		character_Selected_Effect[11].enabled = false;
		character_Selected_Effect[12].enabled = false;


		End_Incre_Ability_Fun ();

		if (is_Load_Audio) {
			audi.clip = audio_Clip [1];
			audi.Stop ();
			audi.Play ();
		}
	}


	/// <summary>
	/// Previews VETO using slot 6. The rest of the button and highlight pattern matches the other
	/// preview handlers.
	/// </summary>
	public void Add_Veto_Abbility () {
		number_Character = (int)CHARACTER_ID.VETO;
		Load_Player_Charater ();
		Start_SetUp_Ability ();

		selec_Character_Button [0].enabled = true;
		selec_Character_Button [1].enabled = true;
		selec_Character_Button [2].enabled = true;
		selec_Character_Button [3].enabled = true;
		selec_Character_Button [4].enabled = true;
		selec_Character_Button [5].enabled = true;
		selec_Character_Button [6].enabled = false;
		selec_Character_Button [7].enabled = true;
		selec_Character_Button [8].enabled = true;
		selec_Character_Button [9].enabled = true;
		selec_Character_Button [10].enabled = true;
		selec_Character_Button [11].enabled = true;
		selec_Character_Button [12].enabled = true;


		Check_LockButton_TotalGold ();
		Check_LockButton_Total_Point ();

		character_Selected_Effect[0].enabled = false;
		character_Selected_Effect[1].enabled = false;
		character_Selected_Effect[2].enabled = false;
		character_Selected_Effect[3].enabled = false;
		character_Selected_Effect[4].enabled = false;
		character_Selected_Effect[5].enabled = false;
		character_Selected_Effect[6].enabled = true;
		character_Selected_Effect[7].enabled = false;
		character_Selected_Effect[8].enabled = false;
		character_Selected_Effect[9].enabled = false;
		character_Selected_Effect[10].enabled = false;
		character_Selected_Effect[11].enabled = false;
		character_Selected_Effect[12].enabled = false;


		End_Incre_Ability_Fun ();

		if (is_Load_Audio) {
			audi.clip = audio_Clip [1];
			audi.Stop ();
			audi.Play ();
		}
	}


	/// <summary>
	/// Previews BLOLY using slot 7. The shared sequence is: set the ID, load, set up abilities,
	/// rebuild the buttons, run the lock checks, show one highlight, then play the sound.
	/// </summary>
	public void Add_Bloly_Abbility () {
		number_Character = (int)CHARACTER_ID.BLOLY;
		Load_Player_Charater ();
		Start_SetUp_Ability ();

		selec_Character_Button [0].enabled = true;
		selec_Character_Button [1].enabled = true;
		selec_Character_Button [2].enabled = true;
		selec_Character_Button [3].enabled = true;
		selec_Character_Button [4].enabled = true;
		selec_Character_Button [5].enabled = true;
		selec_Character_Button [6].enabled = true;
		selec_Character_Button [7].enabled = false;
		selec_Character_Button [8].enabled = true;
		selec_Character_Button [9].enabled = true;
		selec_Character_Button [10].enabled = true;
		selec_Character_Button [11].enabled = true;
		selec_Character_Button [12].enabled = true;


		Check_LockButton_TotalGold ();
		Check_LockButton_Total_Point ();

		character_Selected_Effect[0].enabled = false;
		character_Selected_Effect[1].enabled = false;
		character_Selected_Effect[2].enabled = false;
		character_Selected_Effect[3].enabled = false;
		character_Selected_Effect[4].enabled = false;
		character_Selected_Effect[5].enabled = false;
		character_Selected_Effect[6].enabled = false;
		character_Selected_Effect[7].enabled = true;
		character_Selected_Effect[8].enabled = false;
		character_Selected_Effect[9].enabled = false;
		character_Selected_Effect[10].enabled = false;
		character_Selected_Effect[11].enabled = false;
		character_Selected_Effect[12].enabled = false;


		End_Incre_Ability_Fun ();

		if (is_Load_Audio) {
			audi.clip = audio_Clip [1];
			audi.Stop ();
			audi.Play ();
		}
	}


	/// <summary>
	/// Previews GOTA using slot 8. The enum value and the slot index are written separately, so a
	/// change to either one has to be matched in the other.
	/// </summary>
	public void Add_Gota_Abbility () {
		number_Character = (int)CHARACTER_ID.GOTA;
		Load_Player_Charater ();
		Start_SetUp_Ability ();

		selec_Character_Button [0].enabled = true;
		selec_Character_Button [1].enabled = true;
		selec_Character_Button [2].enabled = true;
		selec_Character_Button [3].enabled = true;
		selec_Character_Button [4].enabled = true;
		selec_Character_Button [5].enabled = true;
		selec_Character_Button [6].enabled = true;
		selec_Character_Button [7].enabled = true;
		selec_Character_Button [8].enabled = false;
		selec_Character_Button [9].enabled = true;
		selec_Character_Button [10].enabled = true;
		selec_Character_Button [11].enabled = true;
		selec_Character_Button [12].enabled = true;


		Check_LockButton_TotalGold ();
		Check_LockButton_Total_Point ();

		character_Selected_Effect[0].enabled = false;
		character_Selected_Effect[1].enabled = false;
		character_Selected_Effect[2].enabled = false;
		character_Selected_Effect[3].enabled = false;
		character_Selected_Effect[4].enabled = false;
		character_Selected_Effect[5].enabled = false;
		character_Selected_Effect[6].enabled = false;
		character_Selected_Effect[7].enabled = false;
		character_Selected_Effect[8].enabled = true;
		character_Selected_Effect[9].enabled = false;
		character_Selected_Effect[10].enabled = false;
		character_Selected_Effect[11].enabled = false;
		character_Selected_Effect[12].enabled = false;


		End_Incre_Ability_Fun ();

		if (is_Load_Audio) {
			audi.clip = audio_Clip [1];
			audi.Stop ();
			audi.Play ();
		}
	}


	/// <summary>
	/// Previews TRUHAN using slot 9. The button that is turned off and the highlight that is turned
	/// on must share an index, or the screen would mark one fighter while blocking another.
	/// </summary>
	public void Add_TruHan_Abbility () {
		number_Character = (int)CHARACTER_ID.TRUHAN;
		Load_Player_Charater ();
		Start_SetUp_Ability ();

		selec_Character_Button [0].enabled = true;
		selec_Character_Button [1].enabled = true;
		selec_Character_Button [2].enabled = true;
		selec_Character_Button [3].enabled = true;
		selec_Character_Button [4].enabled = true;
		selec_Character_Button [5].enabled = true;
		selec_Character_Button [6].enabled = true;
		selec_Character_Button [7].enabled = true;
		selec_Character_Button [8].enabled = true;
		selec_Character_Button [9].enabled = false;
		selec_Character_Button [10].enabled = true;
		selec_Character_Button [11].enabled = true;
		selec_Character_Button [12].enabled = true;


		Check_LockButton_TotalGold ();
		Check_LockButton_Total_Point ();

		character_Selected_Effect[0].enabled = false;
		character_Selected_Effect[1].enabled = false;
		character_Selected_Effect[2].enabled = false;
		character_Selected_Effect[3].enabled = false;
		character_Selected_Effect[4].enabled = false;
		character_Selected_Effect[5].enabled = false;
		character_Selected_Effect[6].enabled = false;
		character_Selected_Effect[7].enabled = false;
		character_Selected_Effect[8].enabled = false;
		character_Selected_Effect[9].enabled = true;
		character_Selected_Effect[10].enabled = false;
		character_Selected_Effect[11].enabled = false;
		character_Selected_Effect[12].enabled = false;


		End_Incre_Ability_Fun ();

		if (is_Load_Audio) {
			audi.clip = audio_Clip [1];
			audi.Stop ();
			audi.Play ();
		}
	}


	/// <summary>
	/// Previews GOLY using slot 10. The lock checks still run after the buttons are re-enabled.
	/// </summary>
	public void Add_Goly_Abbility () {
		number_Character = (int)CHARACTER_ID.GOLY;
		Load_Player_Charater ();
		Start_SetUp_Ability ();

		selec_Character_Button [0].enabled = true;
		selec_Character_Button [1].enabled = true;
		selec_Character_Button [2].enabled = true;
		selec_Character_Button [3].enabled = true;
		selec_Character_Button [4].enabled = true;
		selec_Character_Button [5].enabled = true;
		selec_Character_Button [6].enabled = true;
		selec_Character_Button [7].enabled = true;
		selec_Character_Button [8].enabled = true;
		selec_Character_Button [9].enabled = true;
		selec_Character_Button [10].enabled = false;
		selec_Character_Button [11].enabled = true;
		selec_Character_Button [12].enabled = true;


		Check_LockButton_TotalGold ();
		Check_LockButton_Total_Point ();

		character_Selected_Effect[0].enabled = false;
		character_Selected_Effect[1].enabled = false;
		character_Selected_Effect[2].enabled = false;
		character_Selected_Effect[3].enabled = false;
		character_Selected_Effect[4].enabled = false;
		character_Selected_Effect[5].enabled = false;
		character_Selected_Effect[6].enabled = false;
		character_Selected_Effect[7].enabled = false;
		character_Selected_Effect[8].enabled = false;
		character_Selected_Effect[9].enabled = false;
		character_Selected_Effect[10].enabled = true;
		character_Selected_Effect[11].enabled = false;
		character_Selected_Effect[12].enabled = false;


		End_Incre_Ability_Fun ();

		if (is_Load_Audio) {
			audi.clip = audio_Clip [1];
			audi.Stop ();
			audi.Play ();
		}
	}


	/// <summary>
	/// Previews GOREN using slot 11. The only lines that differ from the other handlers are the ID,
	/// one false entry in the button array and one true entry in the highlight array.
	/// </summary>
	public void Add_Goren_Abbility () {
		number_Character = (int)CHARACTER_ID.GOREN;
		Load_Player_Charater ();
		Start_SetUp_Ability ();

		selec_Character_Button [0].enabled = true;
		selec_Character_Button [1].enabled = true;
		selec_Character_Button [2].enabled = true;
		selec_Character_Button [3].enabled = true;
		selec_Character_Button [4].enabled = true;
		selec_Character_Button [5].enabled = true;
		selec_Character_Button [6].enabled = true;
		selec_Character_Button [7].enabled = true;
		selec_Character_Button [8].enabled = true;
		selec_Character_Button [9].enabled = true;
		selec_Character_Button [10].enabled = true;
		selec_Character_Button [11].enabled = false;
		selec_Character_Button [12].enabled = true;


		Check_LockButton_TotalGold ();
		Check_LockButton_Total_Point ();

		character_Selected_Effect[0].enabled = false;
		character_Selected_Effect[1].enabled = false;
		character_Selected_Effect[2].enabled = false;
		character_Selected_Effect[3].enabled = false;
		character_Selected_Effect[4].enabled = false;
		character_Selected_Effect[5].enabled = false;
		character_Selected_Effect[6].enabled = false;
		character_Selected_Effect[7].enabled = false;
		character_Selected_Effect[8].enabled = false;
		character_Selected_Effect[9].enabled = false;
		character_Selected_Effect[10].enabled = false;
		character_Selected_Effect[11].enabled = true;
		character_Selected_Effect[12].enabled = false;


		End_Incre_Ability_Fun ();

		if (is_Load_Audio) {
			audi.clip = audio_Clip [1];
			audi.Stop ();
			audi.Play ();
		}
	}


	/// <summary>
	/// Previews BRO_REN using slot 12, the last index written in both arrays. Both arrays therefore
	/// need at least thirteen entries, or indexing them throws at runtime.
	/// </summary>
	public void Add_Bro_Ren_Abbility () {
		number_Character = (int)CHARACTER_ID.BRO_REN;
		Load_Player_Charater ();
		Start_SetUp_Ability ();

		selec_Character_Button [0].enabled = true;
		selec_Character_Button [1].enabled = true;
		selec_Character_Button [2].enabled = true;
		selec_Character_Button [3].enabled = true;
		selec_Character_Button [4].enabled = true;
		selec_Character_Button [5].enabled = true;
		selec_Character_Button [6].enabled = true;
		selec_Character_Button [7].enabled = true;
		selec_Character_Button [8].enabled = true;
		selec_Character_Button [9].enabled = true;
		selec_Character_Button [10].enabled = true;
		selec_Character_Button [11].enabled = true;
		selec_Character_Button [12].enabled = false;


		Check_LockButton_TotalGold ();
		Check_LockButton_Total_Point ();

		character_Selected_Effect[0].enabled = false;
		character_Selected_Effect[1].enabled = false;
		character_Selected_Effect[2].enabled = false;
		character_Selected_Effect[3].enabled = false;
		character_Selected_Effect[4].enabled = false;
		character_Selected_Effect[5].enabled = false;
		character_Selected_Effect[6].enabled = false;
		character_Selected_Effect[7].enabled = false;
		character_Selected_Effect[8].enabled = false;
		character_Selected_Effect[9].enabled = false;
		character_Selected_Effect[10].enabled = false;
		character_Selected_Effect[11].enabled = false;
		character_Selected_Effect[12].enabled = true;


		End_Incre_Ability_Fun ();

		if (is_Load_Audio) {
			audi.clip = audio_Clip [1];
			audi.Stop ();
			audi.Play ();
		}
	}


	/// <summary>
	/// Makes the previewed character the chosen one. number_Character_Selected is assigned before
	/// Set_Upgrades_Selected_SY, so that call runs after the choice has already changed. Clicking
	/// this without any preview copies whatever value number_Character already holds.
	/// </summary>
	public void Add_Selected_Character () {
		number_Character_Selected = number_Character;
		Set_Upgrades_Selected_SY ();

		// The choice is stored under the key CHARACTER_SELECT, and Save writes it to disk right
		// away rather than waiting for the application to quit.
		PlayerPrefs.SetInt ("CHARACTER_SELECT", number_Character_Selected);
		PlayerPrefs.Save ();

		// Plays clip 0 here, which is a different sound from the preview click. This sound is not
		// gated by is_Load_Audio.
		audi.clip = audio_Clip [0];
		audi.Stop ();
		audi.Play ();
	}


	/// <summary>
	/// Shows panel 1 and hides panel 0. After this call exactly one of the two entries in
	/// skill_Stats_Object is active.
	/// </summary>
	public void Add_Skill_Object () {
		skill_Stats_Object [1].SetActive (true);
		skill_Stats_Object [0].SetActive (false);
	}


	/// <summary>
	/// The mirror of Add_Skill_Object: it shows panel 0 and hides panel 1.
	/// </summary>
	public void Add_Stats_Object () {
		skill_Stats_Object [0].SetActive (true);
		skill_Stats_Object [1].SetActive (false);
	}


	/// <summary>
	/// The fusion handlers map their buttons to codes 1 through 6 in this order: Veto, Gota,
	/// Truhan, Goly, Goren, Bro_Ren. Each handler stores its code before calling Check_Fusion, so
	/// that call runs with the new value.
	/// </summary>
	public void Z_Veto_Fusion_Selected () {
		fusion_Selected = 1;
		Check_Fusion ();
	}


	/// <summary>
	/// Stores code 2 and then runs the fusion check.
	/// </summary>
	public void Z_Gota_Fusion_Selected () {
		fusion_Selected = 2;
		Check_Fusion ();
	}


	/// <summary>
	/// Stores code 3 and then runs the fusion check.
	/// </summary>
	public void Z_Truhan_Fusion_Selected () {
		fusion_Selected = 3;
		Check_Fusion ();
	}


	/// <summary>
	/// Stores code 4 and then runs the fusion check.
	/// </summary>
	public void Z_Goly_Fusion_Selected () {
		fusion_Selected = 4;
		Check_Fusion ();
	}


	/// <summary>
	/// Stores code 5 and then runs the fusion check.
	/// </summary>
	public void Z_Goren_Fusion_Selected () {
		fusion_Selected = 5;
		Check_Fusion ();
	}


	/// <summary>
	/// Stores code 6, the highest code set in this group, and then runs the fusion check.
	/// </summary>
	public void Z_Bro_Ren_Fusion_Selected () {
		fusion_Selected = 6;
		Check_Fusion ();
	}

}
