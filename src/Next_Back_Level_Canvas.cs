/*
 * Chooses which one of eleven UI canvases is visible, first from a saved level count and
 * afterwards through its public methods. On Awake it reads the integer stored under "LEVELS" and
 * maps it, in bands of twenty, to one Next or Back method. Every method writes the enabled flag of
 * all eleven canvases and turns exactly one on, so the result never depends on what was shown
 * before. Next_Canvas_Level_k shows canvas k+1 and Back_Canvas_Level_k shows canvas k-1, so the
 * two families step forward and back through the same sequence.
 */
using UnityEngine;
using UnityEngine.UI;

public class Next_Back_Level_Canvas : MonoBehaviour {

	/// <summary>
	/// Saved level count, read once in Awake and not read again, so later changes to the stored
	/// value have no effect until the component wakes again.
	/// </summary>
	int level_Boss;

	/// <summary>
	/// The eleven canvases in display order, first through eleventh. All must be assigned, because
	/// every method writes to each of them and an unassigned one throws at the first write.
	/// </summary>
	public Canvas first_Canvas;
	public Canvas secon_Canvas;
	public Canvas thir_Canvas;
	public Canvas forts_Canvas;
	public Canvas five_Canvas;
	public Canvas six_Canvas;
	public Canvas sevent_Canvas;
	public Canvas eght_Canvas;
	public Canvas nigh_Canvas;
	public Canvas ten_Canvas;
	public Canvas ileven_Canvas;


	/// <summary>
	/// Awake runs once when the component loads, so the canvas for the saved progress is chosen
	/// before Start and the first frame.
	/// </summary>
	void Awake () {

		// PlayerPrefs.GetInt returns 0 when the key has never been saved, which falls in the first
		// band and shows first_Canvas.
		level_Boss = PlayerPrefs.GetInt("LEVELS");

		// Bands are twenty wide and do not overlap, so at most one branch runs. Example: a stored
		// 45 fails 0–20 and 21–40, matches 41–60, and Next_Canvas_Level_2 shows thir_Canvas. A
		// negative stored value matches no band and leaves every canvas as the scene set it.
		if (level_Boss >= 0 && level_Boss < 21){
			Back_Canvas_Level_2 ();
		}

		if (level_Boss >= 21 && level_Boss < 41) {  
			Next_Canvas_Level_1();
		}

		if (level_Boss >= 41 && level_Boss < 61) {  
			Next_Canvas_Level_2();
		}

		if (level_Boss >= 61 && level_Boss < 81) {  
			Next_Canvas_Level_3();
		}

		if (level_Boss >= 81 && level_Boss < 101) {  
			Next_Canvas_Level_4();
		}

		if (level_Boss >= 101 && level_Boss < 121) {  
			Next_Canvas_Level_5();
		}
		
		if (level_Boss >= 121 && level_Boss < 141) {  
			Next_Canvas_Level_6();
		}

		if (level_Boss >= 141 && level_Boss < 161) {  
			Next_Canvas_Level_7();
		}

		if (level_Boss >= 161 && level_Boss < 181) {  
			Next_Canvas_Level_8();
		}

		// The last band has no upper bound, so any value of 181 or more shows ten_Canvas;
		// ileven_Canvas is never chosen here and is reached only through Next_Canvas_Level_10.
		if (level_Boss >= 181) {  
			Next_Canvas_Level_9();
		}
	}
		
	/// <summary>
	/// Shows secon_Canvas. Like every method here it assigns all eleven flags, so calling it twice
	/// or after any other method gives the same state.
	/// </summary>
	public void Next_Canvas_Level_1 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = true;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}
		
	public void Next_Canvas_Level_2 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = true;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}
		
	/// <summary>
	/// Back_Canvas_Level_k shows canvas k-1, so this one shows first_Canvas, the same state Awake
	/// picks for stored values 0 to 20.
	/// </summary>
	public void Back_Canvas_Level_2 () {

		first_Canvas.enabled = true;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	/// <summary>
	/// Shows secon_Canvas, leaving the same state as Next_Canvas_Level_1; in general
	/// Back_Canvas_Level_k matches Next_Canvas_Level_(k-2).
	/// </summary>
	public void Back_Canvas_Level_3 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = true;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;
	}

	public void Next_Canvas_Level_3 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = true;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Back_Canvas_Level_4 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = true;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Next_Canvas_Level_4 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = true;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Back_Canvas_Level_5 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = true;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Next_Canvas_Level_5 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = true;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Back_Canvas_Level_6 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = true;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Next_Canvas_Level_6 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = true;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Back_Canvas_Level_7 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = true;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Next_Canvas_Level_7 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = true;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Back_Canvas_Level_8 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = true;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Next_Canvas_Level_8 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = true;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	public void Back_Canvas_Level_9 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = true;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	/// <summary>
	/// Shows ten_Canvas, the canvas Awake picks for any stored value of 181 or more.
	/// </summary>
	public void Next_Canvas_Level_9 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = true;
		ileven_Canvas.enabled = false;

	}
		
	/// <summary>
	/// Shows nigh_Canvas, one step back from ten_Canvas.
	/// </summary>
	public void Back_Canvas_Level_10 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = true;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = false;

	}

	/// <summary>
	/// Shows ileven_Canvas, the last canvas; no Next method goes further, and Awake never selects
	/// it.
	/// </summary>
	public void Next_Canvas_Level_10 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = false;
		ileven_Canvas.enabled = true;

	}

	/// <summary>
	/// Shows ten_Canvas, stepping back from the eleventh. The class has no Back_Canvas_Level_1,
	/// since first_Canvas has nothing before it.
	/// </summary>
	public void Back_Canvas_Level_11 () {

		first_Canvas.enabled = false;
		secon_Canvas.enabled = false;
		thir_Canvas.enabled = false;
		forts_Canvas.enabled = false;
		five_Canvas.enabled = false;
		six_Canvas.enabled = false;
		sevent_Canvas.enabled = false;
		eght_Canvas.enabled = false;
		nigh_Canvas.enabled = false;
		ten_Canvas.enabled = true;
		ileven_Canvas.enabled = false;

	}

}
