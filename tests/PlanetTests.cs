/*
 * Drives the planet challenge: the counts and milestone payouts of the Menu_Planet scene, entering
 * a planet or boss run, and the runs themselves in Z_Play_Planet and Z_Play_Boss. Strike runs
 * frame by frame, up to 2000 frames, until the power_Slider value meets a condition, then presses
 * the attack button; Planet and Boss follow a hit strike with the animation events of one
 * destroyed planet or boss. Results are read from saved prefs, labels and the hero's counters.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The planet challenge: its menu, planet runs and planet-boss runs.</summary>
public class PlanetTests : GameTest
{
	/// <summary>Runs until the hero stands at the target and the meter shows a hit (90+) or a miss (30-60), then strikes.</summary>
	void Strike(bool hit)
	{
		Strike(v => hit ? v >= 90 : v >= 30 && v < 60);
	}

	/// <summary>Runs frames until the meter's value meets the condition, then strikes.</summary>
	void Strike(System.Func<float, bool> at)
	{
		var meter = Get<Slider>("power_Slider");
		// If the condition never holds within 2000 frames, the strike still comes, on whatever
		// value the meter then shows.
		for (int i = 0; i < 2000; i++) {
			Play("run 1");
			if (at(meter.value)) break;
		}
		Play("press On_Attack_Planets");
	}

	/// <summary>One planet destroyed: the strike, the explosion and, unless the run is won, the next run.</summary>
	void Planet()
	{
		Strike(true);
		Play("event Hero Planet_exploy", "event Planet End_Clrack_10", "event Planet Exploy_Planets", "event Hero Saiyan");
	}

	/// <summary>
	/// One planet boss beaten: a hit strike, then the boss run's events, Check_Lost_Game first and
	/// the hero's Saiyan event last.
	/// </summary>
	void Boss()
	{
		Strike(true);
		Play("event Hero Check_Lost_Game", "event Hero Planet_exploy", "event Boss Exploy_Planets", "event Boss Trans_Next_Boss_Character", "event Hero Saiyan");
	}

	[Fact]
	public void Menu_shows_saved_counts_and_pays_a_reached_milestone_once()
	{
		Save(("P_CHALLENGE_1", 10), ("P_CHALLENGE_2", 20), ("B_CHALLENGE_1", 3), ("TOTAL_BALL", 70), ("TOTAL_DP", 100));
		Play("load Menu_Planet");
		Assert.Equal("10/10", Text("planet_Challenge_Text[0]"));
		Assert.Equal("3/10", Text("boss_Challenge_Text[0]"));
		Assert.Equal("70", Text("total_Ball"));
		// 33 of 50 shown here means the second milestone is not reached, so its button is refused
		// below.
		Assert.Equal("33/50", Text("ball_Level_Pass_Text[1]"));

		Assert.Contains("can't be pressed", Play("press Ball_Level_2"));
		Play("press Ball_Level_1");
		// The first milestone pays 500 DP: 100 to 600.
		Assert.Equal(600, Pref("TOTAL_DP"));
		Assert.Equal("600", Text("total_DP"));
		Assert.Contains("can't be pressed", Play("press Ball_Level_1"));
		Play("load Menu_Planet");
		// The payout is remembered across a reload of the menu, so it can't be taken twice.
		Assert.Contains("can't be pressed", Play("press Ball_Level_1"));
		Assert.Equal(600, Pref("TOTAL_DP"));
	}

	[Fact]
	public void A_milestone_not_reached_pays_nothing_and_a_finished_challenge_is_closed()
	{
		Save(("P_CHALLENGE_1", 10), ("P_CHALLENGE_2", 5));
		Play("load Menu_Planet");
		Assert.Contains("can't be pressed", Play("press Ball_Level_1"));
		// Challenge 1 at 10 of 10 is finished, so it can't be entered again.
		Assert.Contains("can't be pressed", Play("press Enter_Planet_1"));
		Assert.Equal(0, Pref("TOTAL_DP"));
		Assert.Equal("Menu_Planet", Engine.sceneName);
	}

	[Fact]
	public void Entering_a_planet_or_a_boss_loads_its_scene_with_the_chosen_id()
	{
		Play("load Menu_Planet", "press Enter_Planet_3", "run 1");
		Assert.Equal("Z_Play_Planet", Engine.sceneName);
		Assert.Equal(3, Z_Menu_Chanllenge.level_Planet_And_Boss);
		Play("load Menu_Planet", "press Enter_Boss_5", "run 1");
		Assert.Equal("Z_Play_Boss", Engine.sceneName);
		// The boss button's number is not the id it stores: Enter_Boss_5 sets 10.
		Assert.Equal(10, Z_Menu_Chanllenge.level_Planet_And_Boss);
	}

	[Fact]
	public void A_planet_run_to_the_goal_wins_and_saves_the_totals()
	{
		Save(("TOTAL_BALL", 40), ("TOTAL_DP", 5));
		Play("load Menu_Planet", "press Enter_Planet_1", "run 1", "event Hero Begin_Scene");
		for (int i = 0; i < 10; i++) Planet();
		Assert.Equal(10, Pref("P_CHALLENGE_1"));
		var hero = Get<Z_PlayerController>("Hero");
		Assert.True(hero.is_GameOver);
		Assert.Equal("10/10", Text("state_Challenge_Text"));
		Play("wait 1.1");
		// The result panel shows 1.1 s after the last planet, and the game-over canvas 2 s after
		// that, with time stopped.
		Assert.True(hero.win_Lose_Panel.activeSelf);
		Play("wait 2");
		Assert.True(hero.gameOver_Canvas.enabled);
		Assert.Equal(0, Time.timeScale);
		// Ten planets at level 0 pay at least 2x2 balls each, and the first clear of 10 a 10x20x2 bonus.
		Assert.Equal("+400", Text("bouns_Ball_Text"));
		Assert.Equal(40 + hero.current_Ball + 400, Pref("TOTAL_BALL"));
		// The run's DP is added to the saved 5 plus a 50 bonus.
		Assert.Equal(5 + hero.current_Dp + 50, Pref("TOTAL_DP"));
		Assert.Equal("" + Pref("TOTAL_BALL"), Text("ball_Total_Text"));
	}

	[Fact]
	public void A_missed_planet_loses_and_a_better_record_pays_its_bonus()
	{
		Save(("P_CHALLENGE_2", 1));
		Play("load Menu_Planet", "press Enter_Planet_2", "run 1", "event Hero Begin_Scene");
		Planet();
		Planet();
		Strike(false);
		Play("event Hero Planet_exploy");
		Assert.True(Get<Z_PlayerController>("Hero").is_GameOver);
		Play("event Planet Lost_Game", "wait 2.1");
		// The saved best of 1 is beaten by 2 planets, so the record moves and the bonus of 40
		// balls and 5 DP is paid.
		Assert.Equal(2, Pref("P_CHALLENGE_2"));
		Assert.Equal("2/20", Text("state_Challenge_Text"));
		Assert.Equal("+40", Text("bouns_Ball_Text"));
		Assert.Equal("+5", Text("bouns_Dp_Text"));
		Assert.True(Get<Z_PlayerController>("Hero").gameOver_Canvas.enabled);
		Assert.Equal(Get<Z_PlayerController>("Hero").current_Ball + 40, Pref("TOTAL_BALL"));
	}

	[Fact]
	public void A_strike_as_the_falling_meter_turns_at_0_is_a_miss()
	{
		Play("load Menu_Planet", "press Enter_Planet_1", "run 1", "event Hero Begin_Scene");
		bool turned = false;
		// The condition holds only after the meter has once reached 100 and then reads exactly 0.
		Strike(v => (turned |= v >= 100) && v == 0);
		Play("event Hero Planet_exploy");
		Assert.True(Get<Z_PlayerController>("Hero").is_GameOver);
		// A miss at 0 still cracks the planet once.
		Assert.Equal("Clrack 1", Get<Animator>("Planet").lastTrigger);
	}

	[Fact]
	public void A_planet_boss_run_wins_at_the_goal_and_a_miss_loses()
	{
		Play("load Menu_Planet", "press Enter_Boss_1", "run 1", "event Hero Begin_Scene");
		for (int i = 0; i < 10; i++) Boss();
		Assert.Equal(10, Pref("B_CHALLENGE_1"));
		Play("wait 3.1");
		Assert.True(Get<ZZ_Player_Boss>("Hero").gameOver_Canvas.enabled);
		Assert.Equal("10/10", Text("state_Challenge_Text"));
		// Z_Loadding replays the planet run only: the boss run's result has no replay.
		Assert.DoesNotContain(Engine.Objects(false), g => g.GetComponent<Z_Loadding>() != null);
		var won = Pref("TOTAL_BALL");
		Assert.True(won > 400);

		Play("load Menu_Planet", "press Enter_Boss_2", "run 1", "event Hero Begin_Scene");
		Boss();
		Strike(false);
		Play("event Hero Check_Lost_Game", "event Hero Planet_exploy", "event Hero Set_lost_Game", "wait 2.1");
		Assert.Equal(1, Pref("B_CHALLENGE_2"));
		Assert.Equal("1/20", Text("state_Challenge_Text"));
		// The second run adds only its own balls and the 40 bonus to the first run's total.
		Assert.Equal(won + Get<ZZ_Player_Boss>("Hero").current_Ball + 40, Pref("TOTAL_BALL"));
	}

	[Fact]
	public void Pause_holds_the_run_and_replay_starts_it_again()
	{
		Play("load Menu_Planet", "press Enter_Planet_5", "run 1", "event Hero Begin_Scene", "run 5");
		var hero = Get<Z_PlayerController>("Hero");
		var x = hero.transform.position.x;
		Play("press Pause_Game", "run 20");
		// While paused, 20 frames don't move the hero and the strike is refused.
		Assert.Equal(x, hero.transform.position.x);
		Assert.Contains("can't be pressed", Play("press On_Attack_Planets"));
		Play("press Resume_Game", "run 20");
		Assert.True(hero.transform.position.x > x);
		// The camera follows the running hero.
		Assert.Equal(hero.transform.position.x + 5, Camera.main.transform.position.x, 3);

		Strike(false);
		Play("event Hero Planet_exploy", "event Planet Lost_Game", "wait 2.1");
		Play("press Pause_Game");
		// After the loss, pausing shows no pause canvas.
		Assert.False(Get<Z_PlayerController>("Hero").pause_Canvas.enabled);
		Play("press OnClickButton", "run 1");
		Assert.Equal("Z_Play_Planet", Engine.sceneName);
		Assert.False(Get<Z_PlayerController>("Hero").is_GameOver);
		// Replay reloads the run with the game-over flag cleared and timeScale back at 1, after
		// the loss had set it to 0.
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void Background_pieces_leapfrog_the_running_hero()
	{
		Play("load Menu_Planet", "press Enter_Planet_5", "run 1", "event Hero Begin_Scene");
		for (int i = 0; i < 4; i++) Planet();
		var hero = Get<Z_PlayerController>("Hero").transform.position.x;
		var first = Get<Z_Loop_BackGround>("BackGround_1").transform.position.x;
		// After four planets the first background piece has moved ahead to 55.5.
		Assert.Equal(55.5f, first);
		// The check only bounds the hero to at most 30 units past that piece.
		Assert.True(hero <= first + 30);
	}
}
