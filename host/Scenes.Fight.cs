/*
 * Builds the fight scene that both Play_PvB scene names share. It first registers every boss and
 * projectile as a hidden prefab under its name. It then places the camera, the combo effects, the
 * GameController with its canvases, the player with its hurtbox, and the four walls. HUD and
 * overlay buttons are registered through Click. The placeholder boss is removed, leaving the boss
 * to the script.
 */
using UnityEngine;

/// <summary>
/// The fight: the story scene (mode 2) and the challenge scene Play_PvB_Fly (mode 1) hold the same
/// objects; the mode comes from LevelController. Bosses and projectiles are prefabs in Resources.
/// </summary>
public static partial class Scenes
{
	/// <summary>Boss prefab names: bossGameObject and the challenge stages' set_Boss_Name use the same ones.</summary>
	public static string Boss_Name(int i) { return "Boss_" + i; }

	/// <summary>
	/// Scenes' static constructor registers each Scene_ method under the name after that prefix, so
	/// both scene names run this same builder.
	/// </summary>
	static void Scene_Play_PvB() { Fight(); }

	static void Scene_Play_PvB_Fly() { Fight(); }

	static void Fight()
	{
		Prefabs();
		var cam = Camera.main.gameObject;
		cam.transform.position = new Vector3(0, 0, -15);
		cam.AddComponent<Camera_Controller>();
		cam.AddComponent<CameraShaker>();

		var effects = Make<Effect_Controller>("Effects", "Effect_Combo_Tag");
		effects.effect_Object = new GameObject[7];
		effects.effect_Ani = new Animator[7];
		for (int i = 0; i < 7; i++) {
			// Each of the seven effect slots is a child of Effects with its own Animator, kept at
			// the same index in both arrays.
			effects.effect_Object[i] = Obj("effect_Object[" + i + "]", null, effects.gameObject);
			effects.effect_Ani[i] = effects.effect_Object[i].AddComponent<Animator>();
		}

		var gc = Make<GameController>("GameController", "GameController", null,
			("win_Lose_Sprite", 2), ("total_Point_Dame_Text", 2), ("total_Dp_Text", 2), ("total_Ball_Text", 2),
			("audioClips", 2), ("backGround", 3), ("boss_Tutorial_Name", 1), ("bossGameObject", 101));
		gc.gameObject.AddComponent<AudioSource>();
		gc.gameObject.AddComponent<Show_Inter_Ads>();
		gc.boss_Tutorial_Name[0] = "Boss_Tutorial";
		for (int i = 0; i <= 100; i++) gc.bossGameObject[i] = Boss_Name(i);
		// With these canvases disabled, Clickable refuses ResumeGame and every Menu_Button placed
		// on them until the game enables the canvas.
		gc.pauseConvas.enabled = false;
		gc.gameoverCanvas.enabled = false;
		gc.levelCompoleteCanvas.enabled = false;
		gc.win_Lose_Panel.SetActive(false);
		// The boss is spawned by the script, not placed in the scene.
		Object.Destroy(gc.boss_Object);
		gc.boss_Object = null;
		gc.icon_Up_Level.SetActive(false);
		var hud = gc.uiCanvas.gameObject;
		Click(gc, "PauseGame", hud);
		Click(gc, "ResumeGame", gc.pauseConvas.gameObject);
		foreach (var canvas in new[] { gc.pauseConvas, gc.gameoverCanvas, gc.levelCompoleteCanvas }) Menu_Button(canvas.gameObject);

		var player = Obj("Player", "Player").AddComponent<PlayerController>();
		player.ui_Canvas = gc.uiCanvas;
		player.cb_Scenes_Controll = Make<Combo_Scenes_Controll>("Combo_Scenes");
		player.cb_Scenes_Controll.gameObject.AddComponent<Animator>();
		// The player is added with AddComponent rather than Make, so Fill is called here to give
		// the arrays their lengths.
		Fill(player, ("pos_Effect_Combo_1", 3), ("pos_Effect_Combo_2", 3), ("clip_Audi", 9), ("pos_Spawn_Bro_Ren_Ball", 14),
			("skill_2_3_Button", 2), ("skill_2_3_Image", 2), ("text_Time_Skill_For_Active", 5));
		player.gameObject.AddComponent<Animator>();
		player.gameObject.AddComponent<Rigidbody2D>();
		player.gameObject.AddComponent<AudioSource>();
		player.transform.position = new Vector3(-4, -2.5f, 0);
		player.number_Ball_Skill = 6;
		// The fourteen spawn points run along y 4 from x -7 to x 6: i = 0 gives (-7, 4) and i = 13
		// gives (6, 4).
		for (int i = 0; i < 14; i++) player.pos_Spawn_Bro_Ren_Ball[i] = new Vector3(-7 + i, 4, 0);
		player.black_Combo_Background.SetActive(false);
		player.spect_Combo_Image.fillAmount = 0;
		// These buttons start disabled, so presses of Saiyan_Power_Level_Up, Skill_2 and Skill_3
		// are refused until the game enables them.
		player.saiyan_Button.enabled = false;
		foreach (var b in player.skill_2_3_Button) b.enabled = false;
		foreach (var i in player.skill_2_3_Image) i.enabled = false;
		foreach (var t in player.text_Time_Skill_For_Active) t.enabled = false;
		var hurtbox = Make<Player_Collider_Controller>("Player_Collider", "Player_Collider", player.gameObject);
		hurtbox.gameObject.AddComponent<Animator>();
		hurtbox.gameObject.AddComponent<Collider2D>();
		hurtbox.player_Control = player;
		foreach (var action in new[] { "Attack_Combo_Player", "Dash_Player", "Skill_1", "Start_Defen_Player", "End_Defen_Player",
			"Start_Saiyan_Power", "End_Saiyan_Power", "Add_Spect_Combo_Player_Boss", "Click_JoyStick" })
			Click(player, action, hud);
		// Skill_2 and Skill_3 reuse the player's button fields instead of new buttons, so the
		// player's enabling of those fields decides whether they can be pressed.
		Click(player, "Skill_2", hud, player.skill_2_3_Button[0]);
		Click(player, "Skill_3", hud, player.skill_2_3_Button[1]);
		Click(player, "Saiyan_Power_Level_Up", hud, player.saiyan_Button);

		// The arena's walls: Wall_3 at the sides, Wall_2 at the top and bottom.
		foreach (var (name, tag) in new[] { ("Wall_Left", "Wall_3"), ("Wall_Right", "Wall_3"), ("Wall_Top", "Wall_2"), ("Wall_Bottom", "Wall_2") })
			Obj(name, tag).AddComponent<Collider2D>();
	}

	/// <summary>The prefabs the fight loads by name: the bosses and every projectile.</summary>
	static void Prefabs()
	{
		// There are 102 bosses in all: Boss_0 to Boss_100, plus Boss_Tutorial for the tutorial
		// name set on GameController.
		for (int i = 0; i <= 100; i++) Boss(Boss_Name(i));
		Boss("Boss_Tutorial");
		// Player projectiles get skill 10 and the player-skill tags, while the two boss
		// projectiles below get 5 and the boss-skill tags.
		foreach (var name in new[] { "Ball", "Jjren_Ball", "Blade_Skill_1", "Blade_Skill_2" }) Projectile(name, "Player_Skill_1", 10);
		Projectile("Jjren_Big_Boom", "Player_Skill_3", 10);
		Projectile("Z_Bro-Ren_Ball", "Player_Skill_1", 10).AddComponent<Bro_ren_Ball_Controller>();
		Projectile("Boss_Ball", "Boss_Skill_1", 5);
		Projectile("Boss_Skill_2", "Boss_Skill_2", 5);
	}

	/// <summary>A hidden ball prefab; skill 10 explodes on the boss, 5 on the player.</summary>
	static GameObject Projectile(string name, string tag, int skill)
	{
		var p = Make<Ball_Skill_Controller>(name, tag);
		p.boss_Player_Ball_Skill = skill;
		p.gameObject.AddComponent<Animator>();
		p.gameObject.AddComponent<Collider2D>();
		// The prefab is deactivated before it is registered, so the registered copy itself takes
		// no part in the fight.
		p.gameObject.SetActive(false);
		Resources.Register(name, p.gameObject);
		return p.gameObject;
	}

	static void Boss(string name)
	{
		var boss = Make<Boss_Controller>(name, "Boss", null, ("clip_Audi_Boss", 12));
		boss.gameObject.AddComponent<Animator>();
		boss.gameObject.AddComponent<Rigidbody2D>();
		boss.gameObject.AddComponent<AudioSource>();
		// These names match the projectiles registered in Prefabs as Boss_Ball and Boss_Skill_2.
		boss.name_Ball_Skill_2 = "Boss_Ball";
		boss.boss_Skill_2_Name = "Boss_Skill_2";
		boss.max_Power_Enegi = 300;
		boss.distance_Attack = 2;
		boss.skill_1_Distan_Need = 6;
		boss.skill_1_2_Distan_Need = 8;
		// The hurtbox is a child with its own collider and animator, and it points back to its
		// boss through boss_Control.
		var collider = Make<Boss_Collider_Check>("Boss_Collider", "Boss_Collider", boss.gameObject);
		collider.gameObject.AddComponent<Animator>();
		collider.gameObject.AddComponent<Collider2D>();
		collider.boss_Control = boss;
		Resources.Register(name, boss.gameObject);
	}
}
