using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Starts a story fight from the level buttons on the pages Next_Back_Level_Canvas turns. The two
/// statics are read by the fight scripts after the scene loads: number_Fly_Or_Nomar_Or_BossTown is
/// the fight mode (1 = challenge fight in Play_PvB_Fly, 2 = story fight) and this_Level the story
/// level, 1 to 220.
/// </summary>
public class LevelController : MonoBehaviour {

	public static int number_Fly_Or_Nomar_Or_BossTown;
	public static int this_Level;

	public GameObject levelLoadScene;

	/// <summary>
	/// Each level button passes its own level. LEVELS holds the next level to clear, so a level
	/// above it does not start (level 1 is always open), and nothing starts while no fighter is
	/// selected.
	/// </summary>
	public void Load_Level(int level){
		if (level > 1 && level > PlayerPrefs.GetInt ("LEVELS")) {
			return;
		}
		if (PlayerPrefs.GetInt ("CHARACTER_SELECT") == 0) {
			return;
		}
		number_Fly_Or_Nomar_Or_BossTown = 2;
		this_Level = level;
		UIButton.tutorial_GameMore = false;
		StartCoroutine (LevelLoad ());
	}

	IEnumerator LevelLoad(){
		levelLoadScene.SetActive (true);
		AsyncOperation ascync = SceneManager.LoadSceneAsync ("Play_PvB");
		while (!ascync.isDone) {
			yield return null;
		}
	}
}
