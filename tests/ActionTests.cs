/*
 * Each test here drives one story fight through host commands (joystick axis, button presses,
 * collider contacts, animation events, frame runs and timed waits) and checks the fighter's
 * actions against boss health, the ki label, animator triggers and saved prefs. Ki reads the
 * player's ki label as a number, Playing reads the last trigger of a named animator or of the
 * tagged boss, and Hit retries a projectile contact because the boss can block it. Every test
 * first needs FightTest.Fight, which loads the level and plays both round-start events.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The fighter's actions in a story fight: move, combo, dash, defend, ki, skills, finisher, transform.</summary>
public class ActionTests : FightTest
{
	/// <summary>
	/// The trailing '%' is trimmed so a label of "145%" reads as 145; any other text makes
	/// int.Parse throw and fails the test.
	/// </summary>
	static int Ki { get { return int.Parse(Text("player_Power_Text").TrimEnd('%')); } }
	/// <summary>
	/// The boss is looked up by tag because its object name differs per level (Boss_0, Boss_1 and
	/// Boss_Tutorial in other tests); every other name goes through Get.
	/// </summary>
	static string Playing(string name) { return (name == "Boss" ? Boss.GetComponent<Animator>() : Get<Animator>(name)).lastTrigger; }

	/// <summary>Hits from the named projectile until one gets past the boss's block; false if none did.</summary>
	bool Hit(string projectile)
	{
		var full = BossHealth;
		// At most five tries; the loop ends at the first contact that lowers the boss slider, and
		// each try is followed by the boss's End_Boss_Defe event.
		for (int i = 0; i < 5 && BossHealth == full; i++) Play("trigger Boss_Collider " + projectile, "event Boss End_Boss_Defe");
		return BossHealth < full;
	}

	[Fact]
	public void The_joystick_moves_the_fighter_who_faces_the_boss_and_stays_in_the_arena()
	{
		Fight(1);
		var x = Player.transform.position.x;
		Play("axis Horizontal -1", "run 10");
		// Ten frames at full left move exactly 2 units, so 0.2 per frame.
		Assert.Equal(x - 2, Player.transform.position.x, 3);
		Assert.Equal(-1, Player.transform.localScale.x);
		Play("run 200");
		// Another 200 frames would carry 40 units further, so -11.2 is the arena's left bound
		// holding the fighter.
		Assert.Equal(-11.2f, Player.transform.position.x, 3);
		Play("axis Horizontal 1", "run 300", "axis Horizontal 0");
		Assert.Equal(11.2f, Player.transform.position.x, 3);
		Assert.True(Player.transform.position.x > Boss.transform.position.x);
		Assert.Equal(1, Player.transform.localScale.x);
	}

	[Fact]
	public void The_four_hit_combo_plays_through_its_events_and_hurts_the_boss()
	{
		Fight(1);
		Play("press Attack_Combo_Player", "press Attack_Combo_Player");
		Assert.Equal("Attack 1", Playing("Player"));
		var full = BossHealth;
		Play("event Player Add_Punch_Effect");
		// The punch-effect event alone takes exactly 60 off the boss, before any collider contact.
		Assert.Equal(full - 60, BossHealth);
		Play("event Player Check_Combo_2", "press Attack_Combo_Player");
		Assert.Equal("Attack 2", Playing("Player"));
		// Each later stage needs a contact, its Check_Combo_N event and, except the fourth,
		// another press before the next attack shows.
		Play("trigger Boss_Collider Player_Attack", "event Player Check_Combo_3", "press Attack_Combo_Player");
		Assert.Equal("Attack 3", Playing("Player"));
		Play("trigger Boss_Collider Player_Attack_4", "event Player Check_Combo_4");
		Assert.Equal("Attack 4", Playing("Player"));
		Play("event Player End_Attack_4");
		Assert.Equal("Idle", Playing("Player"));
		// The later hits' amounts are not pinned; they only have to lower health below the first
		// hit's result.
		Assert.True(BossHealth < full - 60);
	}

	[Fact]
	public void The_boss_blocks_a_hit_now_and_then_at_the_cost_of_its_ki()
	{
		Fight(1);
		var blocked = false;
		// Up to 60 contacts; a block is a contact that leaves health unchanged while the boss
		// plays Defe, and Check_Boss_Idle after each try returns the boss for the next one.
		for (int i = 0; i < 60 && !blocked; i++) {
			var health = BossHealth;
			Play("trigger Boss_Collider Player_Attack_Combo");
			blocked = BossHealth == health && Playing("Boss") == "Defe";
			Play("event Boss Check_Boss_Idle");
		}
		Assert.True(blocked);
		// The loop stops at the first block, so 145% is the boss's ki after exactly one block.
		Assert.Equal("145%", Text("B_power_Text"));
	}

	[Fact]
	public void A_dash_costs_10_ki_and_waits_its_cooldown()
	{
		Fight(1);
		Play("press Dash_Player");
		Assert.Equal("Dash", Playing("Player"));
		// Ki starts at 150, so one dash costs 10: 150 to 140.
		Assert.Equal(140, Ki);
		Play("event Player End_Dash", "press Dash_Player");
		// A press right after the dash ends is refused by the cooldown and costs nothing.
		Assert.Equal(140, Ki);
		Play("wait 1.1", "press Dash_Player");
		Assert.Equal(130, Ki);
		Play("event Player End_Dash", "wait 1.1", "press Skill_1", "event Player EndSkill", "wait 5.1", "press Skill_1", "event Player EndSkill");
		// Two Skill_1 casts at 50 each, 5.1 s apart, take 130 down to 30.
		Assert.Equal(30, Ki);
		Play("wait 1.1", "press Dash_Player", "event Player End_Dash", "wait 1.1", "press Dash_Player", "event Player End_Dash", "wait 1.1", "press Dash_Player");
		// Three more dashes take 30 to 20, 10 and 0.
		Assert.Equal(0, Ki);
		Play("event Player End_Dash", "wait 1.1", "press Dash_Player");
		// With 0 ki the dash does not play at all and the fighter stays Idle.
		Assert.Equal("Idle", Playing("Player"));
	}

	[Fact]
	public void Defending_takes_hits_on_ki_and_charging_fills_ki_to_the_maximum()
	{
		Fight(1);
		Play("press Start_Defen_Player", "trigger Player_Collider Boss_Nomar_Attack");
		Assert.Equal(700, Player.current_Player_Health);
		// A hit while defending leaves health at 700 and takes 5 ki instead: 150 to 145.
		Assert.Equal(145, Ki);
		Play("press End_Defen_Player", "event Player Check_Idle_Animation", "trigger Player_Collider Boss_Nomar_Attack");
		Assert.True(Player.current_Player_Health < 700);
		Play("event Player Check_Idle_Animation", "press Start_Saiyan_Power", "run 50");
		// Charging adds one ki per frame: 50 frames take 145 to 195.
		Assert.Equal(195, Ki);
		Play("run 100");
		// A further 100 frames would reach 295, so 250 is the cap.
		Assert.Equal(250, Ki);
		Assert.Equal(1, Get<Animator>("Player").parameters["Run"]);
		Play("press Start_Saiyan_Power", "run 10");
		Assert.Equal(250, Ki);
	}

	[Fact]
	public void Skills_cost_ki_wait_their_cooldowns_and_their_balls_hit_the_boss()
	{
		Fight(1, 1, ("GOKU_SKILL_2", 1));
		// GOKU_SKILL_2 at 1 opens skill 2 but not skill 3.
		Assert.Contains("can't be pressed", Play("press Skill_3"));
		Play("press Skill_1");
		Assert.Equal("Skill_1", Playing("Player"));
		// Skill_1 costs 50: 150 to 100.
		Assert.Equal(100, Ki);
		var target = Boss.transform.position;
		Play("event Player Add_Ball_Skill", "event Player EndSkill", "press Skill_1");
		// The second press comes before its cooldown, so ki stays at 100.
		Assert.Equal(100, Ki);
		var ball = Get<Ball_Skill_Controller>("Ball");
		Play("run 30");
		// The boss position is taken before the ball is fired, and within 30 frames the ball lands
		// exactly on it and explodes.
		Assert.Equal(target, ball.transform.position);
		Assert.Equal("Ball_Exploy", Playing("Ball"));
		var full = BossHealth;
		Assert.True(Hit("Ball"));
		// One ball hit takes 15, written as 30 / 2 in integer arithmetic.
		Assert.Equal(full - 30 / 2, BossHealth);
		Play("event Ball End_Ball_Exploy");
		Assert.False(ball.gameObject.activeSelf);
		Play("press Skill_2");
		Assert.Equal("Skill_2", Playing("Player"));
		// Skill_2 costs the remaining 100.
		Assert.Equal(0, Ki);
	}

	[Fact]
	public void Jiren_fires_his_big_blast_and_Bro_Ren_his_balls_at_the_boss()
	{
		Fight(1, 6, ("JJREN_SKILL_3", 1));
		Play("press Skill_3", "event Player Add_Jren_Boom", "run 40");
		Assert.True(Hit("Jjren_Big_Boom"));

		Fight(1, 13);
		Play("press Skill_1", "event Player Add_Bro_Ren_Ball_Skill", "event Player Add_Bro_Ren_Ball_Skill");
		var balls = Engine.Objects(true).Count(g => g.name == "Z_Bro-Ren_Ball");
		// Two Add events spawn two separate balls of the same name.
		Assert.Equal(2, balls);
		var first = Get<Bro_ren_Ball_Controller>("Z_Bro-Ren_Ball");
		Assert.Equal(new Vector3(-7, 4, 0), first.transform.position);
		var target = Boss.transform.position;
		Play("run 60");
		Assert.Equal(target, first.transform.position);
		Assert.Equal("Ball_Exploy", Playing("Z_Bro-Ren_Ball"));
		Assert.True(Hit("Z_Bro-Ren_Ball"));
	}

	[Fact]
	public void The_finisher_costs_250_ki_runs_its_cut_scene_and_its_6x_hit_can_win()
	{
		// GOKU_DAME 10 is saved so the finisher's damage can bring the boss to 0.
		Fight(1, 1, ("GOKU_DAME", 10));
		Play("press Add_Spect_Combo_Player_Boss");
		// With only 150 ki the finisher press changes nothing and the fight UI stays.
		Assert.True(Game.uiCanvas.enabled);
		// Charging for 7.5 s fills ki to 250; the seed command just before the press is what the
		// Combo_2_1 check below relies on.
		Play("press Start_Saiyan_Power", "wait 7.5", "seed 3", "press Add_Spect_Combo_Player_Boss");
		Assert.Equal(0, Ki);
		Assert.False(Game.uiCanvas.enabled);
		Play("event Player Check_Spect_Combo_Player_Boss");
		Assert.Equal("Combo_2_1", Playing("Player"));
		Play("event Player Add_Combo_2_Animation", "event Player Combo_2_Add_Player_poss", "event Player Combo_2_Boss_Hit", "run 30",
			"event Boss Add_Combo_2_Step_3", "run 30", "event Player Combo_2_End_State_1", "event Player Combo_2_End_State_2");
		// The combo's first part leaves the boss at exactly 300, up in the air at y 100.
		Assert.Equal(300, BossHealth);
		Assert.Equal(100, Boss.transform.position.y);
		Play("event Player Combo_2_End_State_3");
		Assert.Equal(5, Get<Animator>("Combo_Scenes").parameters["Combo_Scenes"]);
		Play("event Combo_Scenes Add_Dame_Combo_Scenes", "event Combo_Scenes End_Combo_Scenes");
		Assert.Equal(0, BossHealth);
		// After the cut scene the boss ends mirrored across x 0 from the fighter, on the fighter's
		// height.
		Assert.Equal(-Player.transform.position.x, Boss.transform.position.x, 3);
		Assert.Equal(Player.transform.position.y, Boss.transform.position.y);
		Play("event Player EndCombo");
		Assert.True(Game.uiCanvas.enabled);
		Play("event Boss Check_Boss_Idle", "event Boss Check_Health_Boss", "wait 2.1");
		Assert.True(Game.levelCompoleteCanvas.enabled);
		Assert.Equal(2, Pref("LEVELS"));
	}

	[Fact]
	public void Transforming_gives_the_next_form_until_the_last()
	{
		Fight(1, 1, ("GOKU_SAIYA_LEVEL", 1));
		Play("press Saiyan_Power_Level_Up");
		Assert.Equal("Saiyan_Level_Up", Playing("Player"));
		Play("event Player Check_Saiyan_Level_Up", "event Player Add_Idle_New_Saiyan");
		Assert.Equal("SSJ-1", Text("saiyan_Text"));
		Assert.Equal(1700, Player.current_Player_Health);
		Assert.Equal(60, PlayerController.current_Dame_Player);
		// One transformation gives 1700 health, 60 damage and 300 ki.
		Assert.Equal(300, Ki);
		Assert.Contains("can't be pressed", Play("press Saiyan_Power_Level_Up"));

		Fight(1, 7, ("VETO_SAIYA_LEVEL", 3));
		Play("press Saiyan_Power_Level_Up", "event Player Check_Saiyan_Level_Up", "event Player Add_Idle_New_Saiyan",
			"press Saiyan_Power_Level_Up", "event Player Check_Saiyan_Level_Up", "event Player Add_Idle_New_Saiyan");
		Assert.Equal("SSJ-2", Text("saiyan_Text"));
		// Vegeta, with VETO_SAIYA_LEVEL 3, transforms twice to SSJ-2 with 400 ki, after which the
		// button is off.
		Assert.Equal(400, Ki);
		Assert.False(Player.saiyan_Button.enabled);
	}
}
