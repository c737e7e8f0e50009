using UnityEngine;

/// <summary>The challenge menu: choose 1v1 to 1v4, page the stages, start one in Play_PvB_Fly.</summary>
public static partial class Scenes
{
	/// <summary>
	/// Set_Chanllenger_Boss_Spawn sits on the camera it hands to the panels. Each mode has its own
	/// group of ten stage panels (slots 1 to 10), shown one group at a time; the play buttons are
	/// numbered in that order, so mode m's slot s is OnClickButton#((m - 1) * 10 + s).
	/// </summary>
	static void Scene_Menu_Challenge()
	{
		var spawn = Fill(Camera.main.gameObject.AddComponent<Set_Chanllenger_Boss_Spawn>(),
			("boss_Icon", 101), ("set_Boss_Name", 101), ("boss_Chanllenge_Object", 4), ("game_More_Button", 4), ("game_More_Image", 4));
		for (int i = 0; i <= 100; i++) spawn.set_Boss_Name[i] = Boss_Name(i);
		var modes = new Challenger_Boss_Controller[4][];
		for (int m = 0; m < 4; m++) {
			modes[m] = new Challenger_Boss_Controller[10];
			for (int s = 0; s < 10; s++) {
				var panel = Make<Challenger_Boss_Controller>("Stage_Panel", null, spawn.boss_Chanllenge_Object[m], ("boss_Icon", m + 1));
				panel.this_Level_Boss_Chanllenger = s + 1;
				panel.levelLoadScene.SetActive(false);
				Click(panel, "OnClickButton", panel.play_Button);
				modes[m][s] = panel;
			}
			Click(spawn, "Chose_1_Vs_" + (m + 1) + "_GameMore", spawn.gameObject, spawn.game_More_Button[m]);
		}
		spawn.boss_1_Challenger_Script = modes[0];
		spawn.boss_2_Challenger_Script = modes[1];
		spawn.boss_3_Challenger_Script = modes[2];
		spawn.boss_4_Challenger_Script = modes[3];
		Click(spawn, "Next_Boss_Chanllenger", spawn.right_arrow);
		Click(spawn, "Back_Boss_Chanllenger", spawn.left_arrow);
		Menu_Button(spawn.gameObject);
	}
}
