/*
 * Builds the menu: camera music, level pages and level buttons, page-turn buttons found by
 * method-name prefix, and the upgrade shop.
 */
using UnityEngine;

/// <summary>The game's first scene, the menu.</summary>
public static partial class Scenes
{
	static void Scene_Menu()
	{
		var music = Fill(Camera.main.gameObject.AddComponent<Camera_Music>());
		Click(music, "OnMusic", null);
		var pages = Make<Next_Back_Level_Canvas>("Level_Pages");
		Level_Buttons(pages);
		foreach (var m in typeof(Next_Back_Level_Canvas).GetMethods())
			if (m.Name.StartsWith("Next_Canvas_Level_") || m.Name.StartsWith("Back_Canvas_Level_")) Click(pages, m.Name, null);
		Shop();
	}
}
