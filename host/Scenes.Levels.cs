using UnityEngine;

/// <summary>The menu's ways into the fights and the other menus: level buttons, tutorial, scene buttons.</summary>
public static partial class Scenes
{
	/// <summary>
	/// Twenty level buttons on each of the eleven pages Next_Back_Level_Canvas turns (page 1 holds
	/// levels 1-20), the tutorial button, and buttons to the other menu scenes.
	/// </summary>
	static void Level_Buttons(Next_Back_Level_Canvas pages)
	{
		var levels = Make<LevelController>("Level_Select");
		levels.levelLoadScene.SetActive(false);
		var canvases = new[] { pages.first_Canvas, pages.secon_Canvas, pages.thir_Canvas, pages.forts_Canvas, pages.five_Canvas,
			pages.six_Canvas, pages.sevent_Canvas, pages.eght_Canvas, pages.nigh_Canvas, pages.ten_Canvas, pages.ileven_Canvas };
		for (int level = 1; level <= 220; level++)
			Click(levels, "Load_Level", canvases[(level - 1) / 20].gameObject, null, level);
		var ui = Make<UIButton>("Menu_Buttons");
		ui.levelLoadScene.SetActive(false);
		Click(ui, "Play_Tutorial", ui.gameObject);
		foreach (var scene in new[] { "Menu_Challenge", "Menu_Planet", "Points_Shop" })
			Click(ui, "Load_Scene", ui.gameObject, null, scene);
	}
}
