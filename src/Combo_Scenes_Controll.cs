using UnityEngine;

/// <summary>
/// The finisher's cut scene. The player hands it every boss (Start_Combo_Scenes) and starts a
/// scene once it has parked the boss at (100, 100): 1 to 4 are the combo 3 finishers and 5 the
/// combo 2 finisher. The cut scene's animation events deal the finisher's hit and bring the boss
/// back into the arena.
/// </summary>
public class Combo_Scenes_Controll : MonoBehaviour {

	Animator ani;
	GameObject boss_Object;
	Boss_Controller boss_Con;
	GameObject player_Object;
	GameObject main_Cam_Object;

	void Awake () {
		ani = GetComponent<Animator> ();
		player_Object = GameObject.FindGameObjectWithTag ("Player");
		main_Cam_Object = GameObject.FindGameObjectWithTag ("MainCamera");
	}

	public void Start_Combo_Scenes (GameObject boss) {
		boss_Object = boss;
		boss_Con = boss_Object.GetComponent<Boss_Controller> ();
	}

	public void Begin_Combo_Scenes_Animation (int scene) {
		ani.SetInteger ("Combo_Scenes", scene);
	}

	/// <summary>
	/// Animation event: the finisher's hit, six times the player's damage.
	/// </summary>
	public void Add_Dame_Combo_Scenes () {
		boss_Con.Add_Dame_Player_Hit_Boss (9);
	}

	/// <summary>
	/// Animation event at the end of the cut scene. Both finishers leave the camera centred
	/// between the player and where the boss stood, so the boss comes back across the camera from
	/// the player, at the player's height.
	/// </summary>
	public void End_Combo_Scenes () {
		boss_Object.transform.position = new Vector3 (main_Cam_Object.transform.position.x * 2 - player_Object.transform.position.x,
			player_Object.transform.position.y, 0);
		ani.SetInteger ("Combo_Scenes", 0);
	}
}
