using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Menu and panel buttons that change scene. tutorial_GameMore is static so the fight scene reads
/// it after the load: while it is set, the story fight is against the tutorial boss.
/// </summary>
public class UIButton : MonoBehaviour {

	public static bool tutorial_GameMore;

	public GameObject levelLoadScene;

	/// <summary>
	/// The menu's tutorial button starts the story fight against the tutorial boss; like the level
	/// buttons, it needs a selected fighter.
	/// </summary>
	public void Play_Tutorial(){
		if (PlayerPrefs.GetInt ("CHARACTER_SELECT") == 0) {
			return;
		}
		tutorial_GameMore = true;
		LevelController.number_Fly_Or_Nomar_Or_BossTown = 2;
		Load_Scene ("Play_PvB");
	}

	/// <summary>
	/// Loads the scene the button names, such as the menu from the result and pause panels.
	/// </summary>
	public void Load_Scene(string scene_Name){
		StartCoroutine (LevelLoad (scene_Name));
	}

	IEnumerator LevelLoad(string scene_Name){
		levelLoadScene.SetActive (true);
		AsyncOperation ascync = SceneManager.LoadSceneAsync (scene_Name);
		while (!ascync.isDone) {
			yield return null;
		}
	}
}
