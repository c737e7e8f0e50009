/*
 * Builds the planet menu and its two runner scenes. Each run makes a hero through Hero<T>, places
 * its target to the right, attaches a following camera and links hero, target and camera to each
 * other in both directions. Each run also adds the shared pause and result buttons through
 * Run_Panels and three looping background pieces.
 */
using UnityEngine;

/// <summary>The planet challenge: its menu, the planet run and the planet-boss run.</summary>
public static partial class Scenes
{
	static void Scene_Menu_Planet()
	{
		var menu = Make<Z_Menu_Chanllenge>("Planet_Menu", null, null,
			("planet_Challenge_Button", 4), ("planet_Challenge_Image", 4), ("planet_Challenge_Text", 4),
			("boss_Challenge_Button", 4), ("boss_Challenge_Image", 4), ("boss_Challenge_Text", 4),
			("set_Ball_level_Image", 7), ("ball_Level_Animator", 7), ("ball_Level_Button", 7), ("ball_Level_Pass_Text", 7),
			("notice_Text_Ani", 3), ("notice_Text_Text", 3));
		menu.gameObject.AddComponent<AudioSource>();
		menu.levelLoadScene.SetActive(false);
		for (int i = 0; i < 4; i++) {
			// Entries 1 to 4 reuse the menu's button fields, while Enter_Planet_5 and Enter_Boss_5
			// below get new buttons of their own.
			Click(menu, "Enter_Planet_" + (i + 1), menu.gameObject, menu.planet_Challenge_Button[i]);
			Click(menu, "Enter_Boss_" + (i + 1), menu.gameObject, menu.boss_Challenge_Button[i]);
		}
		Click(menu, "Enter_Planet_5", menu.gameObject);
		Click(menu, "Enter_Boss_5", menu.gameObject);
		Menu_Button(menu.gameObject);
		for (int i = 0; i < 7; i++) {
			// The reward buttons start disabled, as the scene file has them.
			menu.ball_Level_Button[i].enabled = false;
			// Disabling the field first means Clickable refuses these rewards until the menu
			// script enables them.
			Click(menu, "Ball_Level_" + (i + 1), menu.gameObject, menu.ball_Level_Button[i]);
		}
	}

	static void Scene_Z_Play_Planet()
	{
		var hero = Hero<Z_PlayerController>();
		var planet = Make<Z_Planets>("Planet", null, null, ("planets_Sprits", 19));
		planet.gameObject.AddComponent<Animator>();
		planet.gameObject.AddComponent<AudioSource>();
		planet.transform.position = new Vector3(13, -0.35f, 0);
		planet.z_Con = hero;
		hero.planet_Scrips = planet;
		planet.record_Text.enabled = false;
		var cam = Fill(Camera.main.gameObject.AddComponent<Z_Planet_Camera>());
		cam.player_Trans = hero.transform;
		cam.value_Btween_Player_Camera = 5;
		cam.zz_Player_Con = hero;
		hero.camera_Sha = cam;
		Run_Panels(hero, hero.ui_Canvas, hero.pause_Canvas, hero.gameOver_Canvas, hero.win_Lose_Panel);
		// Z_Loadding replays the planet run only, so the boss run's result has the menu button alone.
		var replay = Make<Z_Loadding>("Replay", null, hero.gameOver_Canvas.gameObject);
		replay.levelLoadScene.SetActive(false);
		// The replay button sits under the game-over canvas, which Run_Panels disables, so it
		// cannot be pressed until the game shows that canvas.
		Click(replay, "OnClickButton", hero.gameOver_Canvas.gameObject);
		Loop_BackGround(hero.transform);
	}

	static void Scene_Z_Play_Boss()
	{
		var hero = Hero<ZZ_Player_Boss>();
		var boss = Make<ZZ_Boss>("Boss", null, null, ("boss_Pos_Y", 30), ("load_Boss", 30));
		// Index i holds ZZ_Boss_(i + 1), so the thirty names run from ZZ_Boss_1 at index 0 to
		// ZZ_Boss_30 at index 29.
		for (int i = 0; i < 30; i++) boss.load_Boss[i] = "ZZ_Boss_" + (i + 1);
		boss.transform.position = new Vector3(15, -0.35f, 0);
		boss.z_player_Boss = hero;
		boss.record_Text.enabled = false;
		hero.boss_Scrips = boss;
		// The hero drives the boss's Animator through this field, since the boss object gets no
		// other animator.
		hero.z_Boss_Ani = boss.gameObject.AddComponent<Animator>();
		var cam = Fill(Camera.main.gameObject.AddComponent<Z_Camera>());
		cam.player_Trans = hero.transform;
		cam.value_Btween_Player_Camera = 5;
		cam.zz_Player_Con = hero;
		hero.camera_Sha = cam;
		Run_Panels(hero, hero.ui_Canvas, hero.pause_Canvas, hero.gameOver_Canvas, hero.win_Lose_Panel);
		Loop_BackGround(hero.transform);
	}

	/// <summary>The runner, at the start of the track.</summary>
	static T Hero<T>() where T : Component, new()
	{
		var hero = Make<T>("Hero", "Player", null, ("audi_Clip", 5), ("lost_Win_Sprite", 2));
		hero.gameObject.AddComponent<Animator>();
		hero.gameObject.AddComponent<AudioSource>();
		hero.transform.position = new Vector3(0, -0.35f, 0);
		return hero;
	}

	/// <summary>The run's buttons: strike and pause on the play canvas, resume and menu on the pause canvas, menu on the result.</summary>
	static void Run_Panels(Component hero, Canvas ui, Canvas pause, Canvas gameOver, GameObject win_Lose_Panel)
	{
		// Starting these canvases disabled makes Clickable refuse Resume_Game and their menu
		// buttons until the run shows them.
		pause.enabled = false;
		gameOver.enabled = false;
		win_Lose_Panel.SetActive(false);
		Click(hero, "On_Attack_Planets", ui.gameObject);
		Click(hero, "Pause_Game", ui.gameObject);
		Click(hero, "Resume_Game", pause.gameObject);
		Menu_Button(pause.gameObject);
		Menu_Button(gameOver.gameObject);
	}

	/// <summary>Three background pieces, 18.5 apart, that leapfrog the player.</summary>
	static void Loop_BackGround(Transform player)
	{
		for (int i = 0; i < 3; i++) {
			var piece = Make<Z_Loop_BackGround>("BackGround_" + (i + 1));
			piece.player_Object = player;
			// The pieces start at x 0, 18.5 and 37.
			piece.transform.position = new Vector3(18.5f * i, 0, 0);
		}
	}
}
