/*
 * Runs only in mode 1, where it keeps the camera midway between the player and the boss, 15 units
 * back on z and inside a fixed box. Once the game controller reports a win or loss, the camera
 * stops moving.
 */
using UnityEngine;

public class Camera_Controller : MonoBehaviour {

	GameObject player_GameObject;
	GameObject boss_GameObject;
	GameObject game_Object;
	GameController game_Con;

	// Use this for initialization
	void Start () {

		player_GameObject = GameObject.FindGameObjectWithTag ("Player");
		game_Object = GameObject.FindGameObjectWithTag ("GameController");
		game_Con = game_Object.GetComponent<GameController> ();
	}

	/// <summary>
	/// Must be called before the first LateUpdate in mode 1, because that frame reads the boss
	/// position.
	/// </summary>
	public void Add_Boss_Object(GameObject boss)
	{
		boss_GameObject = boss;
	}

	// Update is called once per frame
    void LateUpdate()
    {
        if (game_Con.isLost_Win == true)
        {
            return;
        }

        if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 1)
        {
            transform.position = Vector3.Lerp(player_GameObject.transform.position, boss_GameObject.transform.position, 0.5f) + Vector3.forward * (-15);
        }

		Set_Camera_In_Zone ();
	}

	void Set_Camera_In_Zone()
	{
		if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 1) {
			// Keeps x within ±4.6 and y within ±1.45, and puts z back at -15.
			transform.position = new Vector3 (Mathf.Clamp (transform.position.x, -4.6f, 4.6f), Mathf.Clamp (transform.position.y, -1.45f, 1.45f), -15);
		}
	}
}
