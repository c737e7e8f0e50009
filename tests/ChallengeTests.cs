/*
 * Plays challenge mode from the Menu_Challenge scene. Spawn finds the camera's component holding
 * the mode panels, page arrows and stage slots; Stage saves fighter 1 and the given prefs, picks a
 * mode, presses the play button and plays the round-start events in Play_PvB_Fly; Beat_Boss hits
 * until the boss slider shows 0. The tests check the panels and paging, the fight set-up, saved
 * progress and rewards, a chain of bosses, a loss and the flying finisher.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Challenge mode: modes, stage pages, the play button and chains of bosses in Play_PvB_Fly.</summary>
public class ChallengeTests : FightTest
{
	/// <summary>
	/// Looked up by name on every access, so it always reads the object of the scene loaded last.
	/// </summary>
	static Set_Chanllenger_Boss_Spawn Spawn { get { return Get<Set_Chanllenger_Boss_Spawn>("Main_Camera"); } }

	/// <summary>Starts stage 1 of a mode from the challenge menu and plays the round-start events.</summary>
	void Stage(int mode, params (string key, int value)[] prefs)
	{
		Save(("CHARACTER_SELECT", 1));
		// The test's prefs are saved after the fighter choice, so they can override it.
		Save(prefs);
		Play("load Menu_Challenge", "press Chose_1_Vs_" + mode + "_GameMore", "press OnClickButton", "run 1",
			"event Player Load_Begin_Player_Active", "event Boss Boss_Begin_Active");
	}

	/// <summary>Hits until the boss dies; in this mode it then sinks out of the arena by itself.</summary>
	void Beat_Boss()
	{
		while (BossHealth > 0) Play("trigger Boss_Collider Player_Skill_3", "run 1");
		// The chain test relies on these 80 frames to find the next boss already in place.
		Play("run 80");
	}

	[Fact]
	public void Each_mode_shows_its_own_panels_and_page_arrows()
	{
		Play("load Menu_Challenge");
		Assert.True(Spawn.boss_Chanllenge_Object[0].activeSelf);
		// Pressing the mode already shown is refused.
		Assert.Contains("can't be pressed", Play("press Chose_1_Vs_1_GameMore"));
		Play("press Chose_1_Vs_3_GameMore");
		// Mode 3 shows only the third panel; on the first page only the right arrow shows.
		Assert.Equal(new[] { false, false, true, false }, Spawn.boss_Chanllenge_Object.Select(o => o.activeSelf));
		Assert.True(Spawn.right_arrow.activeSelf);
		Assert.False(Spawn.left_arrow.activeSelf);
		Assert.Contains("can't be pressed", Play("press Chose_1_Vs_3_GameMore"));
		Play("press Chose_1_Vs_4_GameMore");
		Assert.True(Spawn.boss_Chanllenge_Object[3].activeSelf);
		Assert.False(Spawn.boss_Chanllenge_Object[2].activeSelf);
	}

	[Fact]
	public void Paging_shows_locked_stages_open_ones_and_the_reached_ones_play_button()
	{
		Save(("LEVELS", 45), ("BOSS_CHANLLENGER_1", 12));
		Play("load Menu_Challenge");
		var slot2 = Spawn.boss_1_Challenger_Script[1];
		// LEVELS 45 and stage 12 reached: the second slot of the first page is open, with a play
		// button.
		Assert.Equal("+ 60", slot2.ball_Reward_Text.text);
		Assert.True(slot2.play_Button.activeSelf);
		Play("press Next_Boss_Chanllenger");
		Assert.True(Spawn.left_arrow.activeSelf);
		// Slots are reused across pages; on the second page this slot holds stage 12, the reached
		// one, and keeps its play button.
		Assert.Equal(12, slot2.current_Level_Boss_Chanllenger);
		Assert.True(slot2.play_Button.activeSelf);
		// The slot after the reached stage has no play button.
		Assert.False(Spawn.boss_1_Challenger_Script[2].play_Button.activeSelf);
		Assert.Equal("+ 390", Spawn.boss_1_Challenger_Script[2].ball_Reward_Text.text);
		Play("press Next_Boss_Chanllenger");
		// On the third page the same slot is locked, since LEVELS 45 is below 65.
		Assert.Equal("Pass lvl 65\n to unlock", slot2.lock_Text_Notice.text);
		Assert.True(slot2.lock_Boss_Level.activeSelf);
		Assert.False(slot2.play_Button.activeSelf);
		Play("press Back_Boss_Chanllenger", "press Back_Boss_Chanllenger");
		Assert.False(Spawn.left_arrow.activeSelf);
		// Two Back presses return to the first page, where a third is refused.
		Assert.Contains("can't be pressed", Play("press Back_Boss_Chanllenger"));
	}

	[Fact]
	public void The_play_button_hands_the_stage_on_and_starts_the_challenge_fight()
	{
		Stage(1, ("LEVELS", 2));
		Assert.Equal("Play_PvB_Fly", Engine.sceneName);
		Assert.Equal(1, LevelController.number_Fly_Or_Nomar_Or_BossTown);
		// The chosen boss names are handed over in a static array that the fight scene reads.
		Assert.Equal(new[] { "Boss_1" }, Challenger_Boss_Controller.name_Boss_Static);
		Assert.Equal("Boss_1", Boss.name);
		Assert.Equal(1500, BossHealth);
		Play("run 20");
		// After 20 frames the camera sits at the midpoint of fighter and boss.
		Assert.Equal((Player.transform.position + Boss.transform.position).x / 2, Camera.main.transform.position.x, 3);

		Play("load Menu_Challenge", "press Chose_1_Vs_2_GameMore");
		Assert.Equal("Pass lvl 6\n to unlock", Spawn.boss_2_Challenger_Script[0].lock_Text_Notice.text);
		Assert.Contains("can't be pressed", Play("press OnClickButton#11"));
	}

	[Fact]
	public void A_won_stage_moves_the_progress_on_and_pays_its_rewards()
	{
		Stage(1, ("LEVELS", 20), ("TOTAL_BALL", 10));
		Beat_Boss();
		Play("wait 2.1");
		Assert.True(Game.levelCompoleteCanvas.enabled);
		// The stage count goes from 0 to 2 on the first win.
		Assert.Equal(2, Pref("BOSS_CHANLLENGER_1"));
		// The expected totals are written as sums: the starting 10 balls plus two 30s; experience
		// below as 2 × (50 + 5 × 10) = 200.
		Assert.Equal(10 + 30 + 30, Pref("TOTAL_BALL"));
		Assert.Equal(5, Pref("TOTAL_POINT"));
		Assert.Equal(4, Pref("TOTAL_DP"));
		Assert.Equal(2 * (50 + 5 * 10), Pref("GOK_EXP"));
		Play("press Load_Scene", "run 1", "load Menu_Challenge");
		Assert.True(Spawn.boss_1_Challenger_Script[1].play_Button.activeSelf);
	}

	[Fact]
	public void A_chain_of_three_bosses_comes_one_after_another_each_stronger()
	{
		Stage(3, ("LEVELS", 10));
		var names = Challenger_Boss_Controller.name_Boss_Static;
		Assert.Equal(3, names.Length);
		var health = BossHealth;
		for (int round = 2; round <= 3; round++) {
			Beat_Boss();
			Assert.Equal(names[round - 1], Boss.name);
			// Each boss of the chain starts with more health than the one before, and only the
			// last one's fall shows the win.
			Assert.True(BossHealth > health);
			health = BossHealth;
			Assert.False(Game.levelCompoleteCanvas.enabled);
			Play("event Boss Boss_Begin_Active", "event Boss Boss_End_Saiyan_Up");
		}
		Beat_Boss();
		Play("wait 2.1");
		Assert.True(Game.levelCompoleteCanvas.enabled);
		Assert.Equal(2, Pref("BOSS_CHANLLENGER_3"));
	}

	[Fact]
	public void A_lost_challenge_saves_nothing()
	{
		Stage(1, ("LEVELS", 2));
		Lose();
		Play("run 60", "wait 2.1");
		Assert.True(Game.gameoverCanvas.enabled);
		// Neither the stage count nor the balls move on a loss.
		Assert.Equal(0, Pref("BOSS_CHANLLENGER_1"));
		Assert.Equal(0, Pref("TOTAL_BALL"));
	}

	[Fact]
	public void The_flying_finisher_throws_the_boss_into_its_cut_scene_and_a_kill_there_wins()
	{
		Stage(1, ("LEVELS", 2), ("GOKU_LEVEL", 3));
		Play("press Start_Saiyan_Power", "wait 7.5", "press Add_Spect_Combo_Player_Boss", "event Player Check_Spect_Combo_Player_Boss");
		Assert.Equal(new Vector3(0, -2, -15), Camera.main.transform.position);
		Play("event Player Add_Combo_1_Animation", "run 30");
		// Four hits of 150 at GOKU_LEVEL 3: 1500 to 900.
		Assert.Equal(1500 - 4 * 150, BossHealth);
		// The finisher stage is read back from the boss, as it is picked at random.
		var stage = Boss.random_Combo_3_Stage;
		Play("event Player End_Combo_3_Stage_1", "event Player End_Combo_3_Stage_2", "event Player End_Combo_3_Stage_3");
		// Finisher 1 plays cut scene 1, finisher 2 scene 3 (2 for a Kame fighter), finisher 3 scene 4.
		Assert.Equal(new[] { 0, 1, 3, 4 }[stage], Get<Animator>("Combo_Scenes").parameters["Combo_Scenes"]);
		Play("event Combo_Scenes Add_Dame_Combo_Scenes", "event Combo_Scenes End_Combo_Scenes", "event Player End_Combo_3_Stage_4");
		Assert.Equal(0, BossHealth);
		Assert.True(Game.uiCanvas.enabled);
		Play("wait 3.1");
		Assert.True(Game.levelCompoleteCanvas.enabled);
		Assert.Equal(2, Pref("BOSS_CHANLLENGER_1"));
	}
}
