/*
 * FightTest gives the fight tests shortcuts to the tagged boss, the player, the game controller
 * and the boss health slider, and three drivers: Fight starts a story level from Menu with the
 * fighter and progress saved first, while Kill_Boss and Lose bring one side to zero health, play
 * the fall's event and wait past the two-second delay. FightTests uses them for level gating, the
 * tutorial, saved upgrades, round start, damage, win and loss saves, pause, ads and the camera
 * shake.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>What the fight tests share: starting a fight from the menu, and ending it.</summary>
public abstract class FightTest : GameTest
{
	protected static Boss_Controller Boss { get { return GameObject.FindGameObjectWithTag("Boss").GetComponent<Boss_Controller>(); } }
	protected static PlayerController Player { get { return Get<PlayerController>("Player"); } }
	protected static GameController Game { get { return Get<GameController>("GameController"); } }
	/// <summary>
	/// Health is read from the UI slider, which clamps to its range, so overkill reads as minValue;
	/// the loops below stop on that.
	/// </summary>
	protected static float BossHealth { get { return Get<Slider>("slider_Boss_Health").value; } }

	/// <summary>Starts a story level with a fighter selected, and plays the round-start events.</summary>
	protected string Fight(int level, int fighter = 1, params (string key, int value)[] prefs)
	{
		// LEVELS is set to the level itself, so its button is open: the first test shows a button
		// above LEVELS stays shut.
		Save(("CHARACTER_SELECT", fighter), ("LEVELS", level));
		Save(prefs);
		// Returns the printed output, so callers can check for refusals.
		return Play("load Menu", "press Load_Level#" + level, "run 1", "event Player Load_Begin_Player_Active", "event Boss Boss_Begin_Active");
	}

	/// <summary>Skill-3 hits until the boss falls, then the fall's animation event; the result shows two seconds later.</summary>
	protected void Kill_Boss()
	{
		while (BossHealth > 0) Play("trigger Boss_Collider Player_Skill_3", "run 1");
		Play("event Boss Check_Health_Boss", "wait 2.1");
	}

	/// <summary>Boss skill-3 hits until the player falls, then the fall's animation event; the result shows two seconds later.</summary>
	protected void Lose()
	{
		while (Player.current_Player_Health > 0) Play("event Player Check_Idle_Animation", "trigger Player_Collider Boss_Skill_3");
		Play("event Player Check_Health_Player", "wait 2.1");
	}
}

/// <summary>Story fights from the level buttons: start, set-up, round, win, loss, pause, ads, back to the menu.</summary>
public class FightTests : FightTest
{
	[Fact]
	public void A_level_button_starts_that_levels_boss_within_the_saved_progress()
	{
		// On a fresh save the level 1 button does not leave the menu.
		Play("load Menu", "press Load_Level#1", "run 1");
		Assert.Equal("Menu", Engine.sceneName);
		Save(("CHARACTER_SELECT", 2), ("LEVELS", 3));
		Play("load Menu", "press Load_Level#4", "run 1");
		Assert.Equal("Menu", Engine.sceneName);
		Play("press Load_Level#3", "run 1");
		Assert.Equal("Play_PvB", Engine.sceneName);
		Assert.Equal("Boss_1", Boss.name);
		// The slider's maximum and the boss's start health agree at 975 for level 3's boss.
		Assert.Equal(975, Get<Slider>("slider_Boss_Health").maxValue);
		Assert.Equal(975, Boss.start_heath_Boss);
	}

	[Fact]
	public void The_tutorial_boss_takes_no_damage_and_never_acts()
	{
		Save(("CHARACTER_SELECT", 1));
		Play("load Menu", "press Play_Tutorial", "run 1", "event Player Load_Begin_Player_Active", "event Boss Boss_Begin_Active");
		Assert.Equal("Boss_Tutorial", Boss.name);
		var at = Boss.transform.position;
		Play("run 300");
		Assert.Equal(at, Boss.transform.position);
		Assert.Equal(700, Player.current_Player_Health);
		Play("trigger Boss_Collider Player_Skill_3", "trigger Boss_Collider Player_Attack_4", "run 10");
		// Both hits leave the tutorial boss at its full 1350000.
		Assert.Equal(1350000, BossHealth);
		Play("load Menu", "press Load_Level#1", "run 1");
		Assert.Equal("Boss_0", Boss.name);
	}

	[Fact]
	public void The_fighter_comes_from_its_saved_upgrades()
	{
		Fight(1, 1, ("GOKU_HEALTH", 5), ("GOKU_DAME", 5), ("GOKU_LEVEL", 2), ("GOKU_SKILL_2", 1), ("GOKU_SAIYA_LEVEL", 1));
		// GOKU_HEALTH 5 gives 1150 health, and GOKU_DAME 5 gives 120 damage.
		Assert.Equal(1150, Player.current_Player_Health);
		Assert.Equal(1150, Get<Slider>("slider_Player_Health").maxValue);
		Assert.Equal(120, PlayerController.current_Dame_Player);
		Assert.True(Player.skill_2_3_Button[0].enabled);
		// GOKU_SKILL_2 at 1 opens only the first of the two skill buttons.
		Assert.False(Player.skill_2_3_Button[1].enabled);
		Assert.True(Player.saiyan_Button.enabled);
		Assert.Equal("Lv:2", Text("lvl_Player_Text"));

		Fight(1, 6, ("JJREN_HEALTH", 0));
		Assert.Equal("30% Power", Text("saiyan_Text"));
		// Jiren starts at 5700 health even with JJREN_HEALTH 0, and has no transformation.
		Assert.Equal(700 + 5000, Player.current_Player_Health);
		Assert.Equal(90, PlayerController.current_Dame_Player);
		Assert.False(Player.saiyan_Button.enabled);
	}

	[Fact]
	public void Until_the_round_starts_neither_fighter_acts()
	{
		Save(("CHARACTER_SELECT", 1));
		Play("load Menu", "press Load_Level#1", "run 1", "press Attack_Combo_Player", "run 200");
		Assert.Null(Get<Animator>("Player").lastTrigger);
		// Without the round-start events a press sets no trigger and 200 frames leave the boss
		// where it stands.
		Assert.Equal(new Vector3(4, -2.5f, 0), Boss.transform.position);
		Play("event Player Load_Begin_Player_Active", "event Boss Boss_Begin_Active", "run 100");
		Assert.NotEqual(new Vector3(4, -2.5f, 0), Boss.transform.position);
	}

	[Fact]
	public void Boss_hits_hurt_the_player_and_a_dead_player_loses_with_nothing_saved()
	{
		Fight(2, 1, ("TOTAL_BALL", 30));
		Play("trigger Player_Collider Boss_Nomar_Attack");
		Assert.Equal(700 - Boss_Controller.boss_Dame, Player.current_Player_Health);
		Play("event Player Check_Idle_Animation", "trigger Player_Collider Boss_Skill_1");
		// A Boss_Skill_1 hit takes four times boss_Dame, making five in all.
		Assert.Equal(700 - 5 * Boss_Controller.boss_Dame, Player.current_Player_Health);
		Lose();
		Assert.True(Game.gameoverCanvas.enabled);
		Assert.Equal("30", Text("total_Ball_Text[0]"));
		// A loss keeps LEVELS, balls and experience as saved.
		Assert.Equal(2, Pref("LEVELS"));
		Assert.Equal(30, Pref("TOTAL_BALL"));
		Assert.Equal(0, Pref("GOK_EXP"));
	}

	[Fact]
	public void Killing_the_boss_wins_moves_progress_on_and_levels_the_fighter_up()
	{
		Fight(1, 1, ("GOK_EXP", 90));
		Kill_Boss();
		Assert.True(Game.levelCompoleteCanvas.enabled);
		Assert.Equal(2, Pref("LEVELS"));
		var balls = Pref("TOTAL_BALL");
		Assert.Equal("" + balls, Text("total_Ball_Text[1]"));
		Assert.Equal("40", Text("bouns_Ball_Text"));
		Assert.Equal(2, Pref("TOTAL_POINT"));
		// The DP reward varies within 25 to 29.
		Assert.InRange(Pref("TOTAL_DP"), 25, 29);
		// Level 1 gives 2 * 5 + 2 = 12 experience, doubled on a first clear: 90 + 24 passes the 100 of level 1.
		Assert.Equal(114, Pref("GOK_EXP"));
		Assert.Equal(1, Pref("GOKU_LEVEL"));
		Assert.True(Game.icon_Up_Level.activeSelf);
		Assert.Equal("Lv:1", Text("lvl_Player_Text"));

		Fight(1, 2);
		// LEVELS is raised to 5 after level 1 has started, so its win counts as a replay.
		Save(("LEVELS", 5));
		Kill_Boss();
		Assert.Equal(5, Pref("LEVELS"));
		// A replay moves no progress, pays 20 instead of 40, and gives 12 experience, not doubled,
		// to the fighter who played.
		Assert.Equal("20", Text("bouns_Ball_Text"));
		Assert.Equal(12, Pref("VETA_EXP"));
		Assert.Equal(114, Pref("GOK_EXP"));
	}

	[Fact]
	public void Pause_holds_the_fight_until_resumed_and_not_once_it_is_decided()
	{
		Fight(1);
		Play("press PauseGame", "run 1");
		// Pausing sets timeScale to 0 and refuses fight buttons until resumed.
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("can't be pressed", Play("press Attack_Combo_Player"));
		Play("press ResumeGame");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Game.uiCanvas.enabled);
		Kill_Boss();
		Play("press PauseGame");
		// Once the fight is decided, pausing shows no pause canvas.
		Assert.False(Game.pauseConvas.enabled);
		Play("press Load_Scene", "run 1");
		Assert.Equal("Menu", Engine.sceneName);
	}

	[Fact]
	public void An_ad_is_asked_for_after_a_loss_unless_ads_are_removed()
	{
		Fight(1);
		Lose();
		Assert.Contains("ad: interstitial", output.ToString());
		Fight(1, 1, ("REMOVE_ADS", 1));
		// Only output after this point is searched, so the ad from the first loss doesn't count.
		var start = output.ToString().Length;
		Lose();
		Assert.DoesNotContain("ad: interstitial", output.ToString().Substring(start));
		Assert.True(Game.gameoverCanvas.enabled);
	}

	[Fact]
	public void The_camera_shakes_on_a_hit_and_settles_back()
	{
		Fight(1);
		var rest = Camera.main.transform.position;
		Play("trigger Player_Collider Boss_Nomar_Attack", "run 1");
		Assert.NotEqual(rest, Camera.main.transform.position);
		Play("run 30");
		// After 30 frames the camera is back exactly where it rested.
		Assert.Equal(rest, Camera.main.transform.position);
	}
}
