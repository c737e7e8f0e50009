/*
 * Drives the menu and points-shop scenes through scripted loads and button presses, then checks
 * saved preference values, shown texts, colours and active objects. Each test seeds preferences
 * with Save before its first load so the scene opens on that state, and Player seeds one owned,
 * active fighter first. Refused treats a press whose answer reports it can't be pressed as a
 * disabled button, which is how tests show that an unmet price or need blocks an action. Several
 * tests reload the menu midway to show that a change survives a restart.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using Xunit;

/// <summary>The menu's upgrade shop, music, level pages and the points shop.</summary>
public class ShopTests : GameTest
{
	/// <summary>
	/// Tests fetch this again after each reload, so they never read a shop left over from an
	/// earlier scene.
	/// </summary>
	static Upgrades_Shop Shop() { return Get<Upgrades_Shop>("Upgrades_Shop"); }

	/// <summary>A player's save: Goku unlocked and active, so the menu opens on him with the totals loaded.</summary>
	static void Player(params (string key, int value)[] prefs)
	{
		// The caller's pairs are saved after these three, so they can override them.
		Save(("CHARACTER_SELECT", 1), ("GOK_UNLOCK", 1), ("GOKU_SAIYA_LEVEL", 1));
		Save(prefs);
	}

	/// <summary>
	/// Fails unless every listed handler's answer contains the refusal text.
	/// </summary>
	void Refused(params string[] handlers)
	{
		foreach (var h in handlers) Assert.Contains("can't be pressed", Play("press " + h));
	}

	[Fact]
	public void A_fresh_save_shows_nothing_selected_or_unlocked_and_sells_nothing()
	{
		Play("load Menu");
		Assert.Equal("", Text("character_Name[0]"));
		Assert.True(Shop().panel_Lock_This_Character[0].activeSelf);
		Assert.NotEqual(Color.white, Shop().selec_Character_Image[0].color);
		// With nothing saved, no selection, upgrade, milestone or fusion is open.
		Refused("Add_Selected_Character", "Saiya_Level", "Health", "Skill_2", "Cheap_1", "Add_Fusion_Character");
		// Browsing to the first fighter changes the button text to Unlock, but unlocking stays
		// refused because TOTAL_BALL is zero.
		Play("press Add_Goku_Abbility");
		Assert.Equal("Unlock", Text("text_Unlock_Character"));
		Refused("Saiya_Level", "Add_Selected_Character", "Health");
		// With zero balls, conversions change neither the shown total nor any saved key.
		Play("press Buy_20_Points", "press Trans_500_Duel");
		Assert.Equal("0", Text("total_Ball"));
		Assert.Equal(0, Pref("CHARACTER_SELECT"));
		Assert.Equal(0, Pref("GOK_UNLOCK"));
		Assert.Equal(0, Pref("TOTAL_BALL"));
	}

	[Fact]
	public void Browsing_shows_each_fighter_with_its_saved_upgrades_and_the_one_on_show_refuses()
	{
		// The expected texts below come from these saved values: a Saiya level of 2 shows SSJ-2
		// and a price of 8000 for the next form.
		Save(("CHARACTER_SELECT", 1), ("GOK_UNLOCK", 1), ("GOKU_SAIYA_LEVEL", 2), ("GOKU_HEALTH", 10), ("GOKU_LEVEL", 2), ("TOTAL_BALL", 9000));
		Play("load Menu");
		Assert.Equal("GOK", Text("character_Name[0]"));
		Assert.Equal("Lv:2", Text("lvl_Character_Text[0]"));
		Assert.Equal("1300", Text("current_Level_Ability_Text[0]"));
		Assert.Equal("SSJ-2", Text("increase_Ability_Text[3]"));
		Assert.Equal("-8000", Text("need_Ball_Text[3]"));
		Assert.Equal("Upgrade", Text("text_Unlock_Character"));
		Assert.False(Shop().panel_Lock_This_Character[0].activeSelf);
		Refused("Add_Goku_Abbility");

		// A locked fighter shows its unlock price where a form would be, and the lock panel
		// returns.
		Play("press Add_Black_Gok_Abbility");
		Assert.Equal("B-GOK", Text("character_Name[0]"));
		Assert.Equal("Unlock B-GOK", Text("increase_Ability_Text[3]"));
		Assert.Equal("-20000", Text("need_Ball_Text[3]"));
		Assert.True(Shop().panel_Lock_This_Character[0].activeSelf);
		// A fighter that only fusion can unlock shows Fusion instead of a price, so balls can't
		// buy it.
		Play("press Add_Veto_Abbility");
		Assert.Equal("Fusion", Text("need_Ball_Text[3]"));
		Refused("Saiya_Level");
		Play("press Add_Goku_Abbility");
		Assert.Equal("GOK", Text("character_Name[1]"));
	}

	[Fact]
	public void An_unlocked_fighter_becomes_the_active_one_a_locked_one_cannot()
	{
		// No CHARACTER_SELECT is saved, so pressing select on an owned fighter stores its index, 2
		// here.
		Save(("GOK_UNLOCK", 1), ("VETA_UNLOCK", 1), ("GOKU_SAIYA_LEVEL", 1), ("VEGITA_SAIYA_LEVEL", 1));
		Play("load Menu", "press Add_Vegita_Abbility", "press Add_Selected_Character");
		Assert.Equal(2, Pref("CHARACTER_SELECT"));
		// Selecting the fighter that is already active is refused.
		Refused("Add_Selected_Character");
		// This fighter has no unlock key saved, so it can't become active.
		Play("press Add_Futune_Trunks_Abbility");
		Refused("Add_Selected_Character");
		Play("press Add_Goku_Abbility", "press Add_Selected_Character", "load Menu");
		Assert.Equal(1, Pref("CHARACTER_SELECT"));
		Assert.Equal("GOK", Text("character_Name[0]"));
	}

	[Fact]
	public void Balls_unlock_a_fighter_and_buy_its_next_forms_until_too_few_and_a_restart_shows_it_all()
	{
		Save(("TOTAL_BALL", 12600), ("TOTAL_POINT", 300));
		// Pressing Saiya_Level on a locked fighter unlocks it and grants the first form for 500
		// balls, taking 12600 down to 12100.
		Play("load Menu", "press Add_Goku_Abbility", "press Saiya_Level");
		Assert.Equal(1, Pref("GOK_UNLOCK"));
		Assert.Equal(1, Pref("GOKU_SAIYA_LEVEL"));
		Assert.Equal(12100, Pref("TOTAL_BALL"));
		Assert.Equal("Upgrade", Text("text_Unlock_Character"));
		// The second form costs 4000 (12100 to 8100), while Health spends points, not balls:
		// TOTAL_POINT drops from 300 to 295.
		Play("press Saiya_Level", "press Health", "press Add_Selected_Character");
		Assert.Equal(2, Pref("GOKU_SAIYA_LEVEL"));
		Assert.Equal(8100, Pref("TOTAL_BALL"));
		// The third form costs 8000, leaving 100, which is below the 13000 now shown, so the
		// button is refused.
		Play("press Saiya_Level");
		Assert.Equal(100, Pref("TOTAL_BALL"));
		Assert.Equal("-13000", Text("need_Ball_Text[3]"));
		Refused("Saiya_Level");

		// The reload shows the selection, form, stats and both totals exactly as saved above.
		Play("load Menu");
		Assert.Equal("GOK", Text("character_Name[0]"));
		Assert.Equal("SSJ-3", Text("increase_Ability_Text[3]"));
		Assert.Equal("850", Text("current_Level_Ability_Text[0]"));
		Assert.Equal("100", Text("total_Ball"));
		Assert.Equal("295", Text("total_Point"));
		Assert.Equal(Color.white, Shop().selec_Character_Image[0].color);
		Refused("Add_Selected_Character", "Saiya_Level");
	}

	[Fact]
	public void Points_raise_health_mana_damage_and_combo_until_too_few()
	{
		Save(("GOK_UNLOCK", 1), ("GOKU_COMBO", 1), ("TOTAL_POINT", 65));
		// Health, Mana and Dame each cost 5 points, leaving 50 of 65, and each saves its level as
		// 5.
		Play("load Menu", "press Add_Goku_Abbility", "press Health", "press Mana", "press Dame");
		Assert.Equal(5, Pref("GOKU_HEALTH"));
		Assert.Equal(5, Pref("GOKU_MANA"));
		Assert.Equal(5, Pref("GOKU_DAME"));
		Assert.Equal("+150", Text("increase_Ability_Text[0]"));
		Assert.Equal("105", Text("current_Level_Ability_Text[1]"));
		Assert.Equal("40", Text("current_Level_Ability_Text[2]"));
		Assert.Equal("CP. 2950", Text("combat_Power_Text"));
		// Combo from 1 to 2 costs the remaining 50; the next step needs 75, so all four point
		// upgrades are refused.
		Play("press Com_Bo");
		Assert.Equal(2, Pref("GOKU_COMBO"));
		Assert.Equal(0, Pref("TOTAL_POINT"));
		Assert.Equal("-75", Text("need_Point_Text"));
		Refused("Health", "Mana", "Dame", "Com_Bo");
	}

	[Fact]
	public void Balls_raise_skills_until_too_few_and_the_tabs_swap_skills_and_stats()
	{
		Save(("GOK_UNLOCK", 1), ("GOKU_SKILL_1", 1), ("TOTAL_BALL", 3500));
		// Skill_1 from 1 to 2 and Skill_2's first level cost 1500 together, taking 3500 down to
		// 2000.
		Play("load Menu", "press Add_Goku_Abbility", "press Skill_1", "press Skill_2");
		Assert.Equal(2, Pref("GOKU_SKILL_1"));
		Assert.Equal(1, Pref("GOKU_SKILL_2"));
		Assert.Equal(2000, Pref("TOTAL_BALL"));
		Assert.Equal("-2000", Text("need_Ball_Text[1]"));
		// Skill_3's first level costs 1000, and the 1000 left is below every next skill price.
		Play("press Skill_3");
		Assert.Equal(1, Pref("GOKU_SKILL_3"));
		Assert.Equal(1000, Pref("TOTAL_BALL"));
		Refused("Skill_1", "Skill_2", "Skill_3");

		// Entry 0 is the stats tab and entry 1 the skills tab; each tab press shows one and hides
		// the other.
		var tabs = Shop().skill_Stats_Object;
		Play("press Add_Skill_Object");
		Assert.True(tabs[1].activeSelf);
		Assert.False(tabs[0].activeSelf);
		Play("press Add_Stats_Object");
		Assert.True(tabs[0].activeSelf);
		Assert.False(tabs[1].activeSelf);
	}

	[Fact]
	public void With_no_fighter_chosen_the_menu_shows_the_saved_totals_and_the_four_conversions_trade_them()
	{
		Save(("TOTAL_BALL", 17400), ("TOTAL_POINT", 5), ("TOTAL_DP", 7));
		Play("load Menu");
		Assert.Equal("17400", Text("total_Ball"));
		// The four conversions use up all 17400 balls, adding 320 points (5 to 325) and 500 DP (7
		// to 507).
		Play("press Buy_20_Points", "press Buy_100_Points", "press Buy_200_Points", "press Trans_500_Duel");
		Assert.Equal(0, Pref("TOTAL_BALL"));
		Assert.Equal(325, Pref("TOTAL_POINT"));
		Assert.Equal(507, Pref("TOTAL_DP"));
		Assert.Equal("+ 500 DPs", Text("notice_Text_Text[0]"));
		Assert.Equal("325", Text("total_Point"));
		// With no balls left, the same presses leave every total unchanged.
		Play("press Buy_20_Points", "press Buy_100_Points", "press Buy_200_Points", "press Trans_500_Duel");
		Assert.Equal(0, Pref("TOTAL_BALL"));
		Assert.Equal(325, Pref("TOTAL_POINT"));
		Assert.Equal(507, Pref("TOTAL_DP"));
	}

	[Fact]
	public void A_conversion_locks_the_upgrades_it_leaves_unaffordable_so_balls_never_go_negative()
	{
		Save(("GOK_UNLOCK", 1), ("GOKU_SAIYA_LEVEL", 1), ("GOKU_SKILL_1", 1), ("TOTAL_BALL", 4900));
		// One conversion leaves too few balls for the next form, and Saiya_Level is disabled at
		// once, not on its next press.
		Play("load Menu", "press Add_Goku_Abbility", "press Buy_20_Points");
		Refused("Saiya_Level");
		// Three more conversions do the same to Skill_1 and Skill_3, while Skill_2 stays
		// affordable and leaves 400.
		Play("press Buy_20_Points", "press Buy_20_Points", "press Buy_20_Points");
		Refused("Skill_1", "Skill_3");
		Play("press Skill_2");
		Assert.Equal(400, Pref("TOTAL_BALL"));
	}

	[Fact]
	public void Spend_milestones_are_claimed_in_order_and_also_after_a_restart()
	{
		// TOTAL_DOLLA fills the milestone sliders; with 100 saved, the third slider reads 100.
		Player(("TOTAL_DOLLA", 100), ("TOTAL_BALL", 10));
		Play("load Menu");
		Refused("Cheap_2", "Cheap_3", "Cheap_4");
		Assert.Equal(100, Get<Slider>("dollar_Bought_Slider_3").value);
		// The first milestone adds 5000 balls (10 to 5010) and saves GET_CHEAP as 1, after which
		// it is refused.
		Play("press Cheap_1");
		Assert.Equal(5010, Pref("TOTAL_BALL"));
		Assert.Equal(1, Pref("GET_CHEAP"));
		Refused("Cheap_1");

		// After a reload, only the next milestone opens; claiming the second, third and fourth in
		// one session adds 12000, 30000 and 80000.
		Play("load Menu");
		Refused("Cheap_1", "Cheap_3");
		Play("press Cheap_2", "press Cheap_3", "press Cheap_4");
		Assert.Equal(5010 + 12000 + 30000 + 80000, Pref("TOTAL_BALL"));
		Assert.Equal("127010", Text("total_Ball"));
		Play("load Menu");
		Refused("Cheap_1", "Cheap_2", "Cheap_3", "Cheap_4");
	}

	[Fact]
	public void A_milestone_not_reached_stays_closed()
	{
		// With 25 spent and the first milestone claimed, the second opens and pays 12000, but the
		// third stays closed.
		Save(("TOTAL_DOLLA", 25), ("GET_CHEAP", 1));
		Play("load Menu");
		Assert.Equal(25, Get<Slider>("dollar_Bought_Slider_2").value);
		Refused("Cheap_1", "Cheap_3");
		Play("press Cheap_2");
		Refused("Cheap_2", "Cheap_3");
		Assert.Equal(12000, Pref("TOTAL_BALL"));
	}

	[Fact]
	public void Fusion_shows_its_needs_opens_only_when_met_and_unlocks_the_fighter()
	{
		Player(("GOKU_LEVEL", 10), ("VEGITA_LEVEL", 9), ("TOTAL_DP", 1200), ("TOTAL_BALL", 30500));
		Play("load Menu");
		Refused("Add_Fusion_Character");
		// Selecting a fusion shows its DP and ball prices; the icon colours mark which needs are
		// met, and here one is not.
		Play("press Z_Veto_Fusion_Selected");
		Assert.Equal("-1000", Text("need_Dp_To_Fusion_Text"));
		Assert.Equal("-30000", Text("need_Balls_To_Fusion_Text"));
		Assert.Equal("Fusion", Text("fusion_Text"));
		Assert.Equal(Color.white, Shop().need_Fusion_Icon_1.color);
		Assert.NotEqual(Color.white, Shop().need_Fusion_Icon_2.color);
		Refused("Add_Fusion_Character", "Z_Veto_Fusion_Selected");

		// The new level is read when a fusion is selected, so no reload is needed; the other
		// fusion still needs 40000 balls against 30500.
		Save(("VEGITA_LEVEL", 10));
		Play("press Z_Gota_Fusion_Selected");
		Assert.Equal("-40000", Text("need_Balls_To_Fusion_Text"));
		Refused("Add_Fusion_Character");
		// The fusion spends 1000 DP (1200 to 200) and 30000 balls (30500 to 500), and saves the
		// new fighter as unlocked at form 1.
		Play("press Z_Veto_Fusion_Selected", "press Add_Fusion_Character");
		Assert.Equal(1, Pref("VETO_UNLOCK"));
		Assert.Equal(1, Pref("VETO_SAIYA_LEVEL"));
		Assert.Equal(200, Pref("TOTAL_DP"));
		Assert.Equal(500, Pref("TOTAL_BALL"));
		Assert.Equal("Unlocked", Text("fusion_Text"));
		Assert.True(Shop().fusion_Animator_Object.activeSelf);
		Refused("Add_Fusion_Character");

		// The fused fighter can then be made active, which saves CHARACTER_SELECT as 7 and shows
		// its Base form.
		Play("press Add_Veto_Abbility", "press Add_Selected_Character");
		Assert.Equal(7, Pref("CHARACTER_SELECT"));
		Assert.Equal("Base", Text("increase_Ability_Text[3]"));
	}

	[Fact]
	public void Each_fusion_reads_the_level_keys_of_its_two_fighters_and_unlocks_under_the_key_the_shop_reads()
	{
		var levels = new[] { "GOKU_LEVEL", "VEGITA_LEVEL", "TRUNKS_LEVEL", "GOHAN_LEVEL", "B_GOK_LEVEL", "JJREN_LEVEL", "BLOLY_LEVEL" };
		foreach (var key in levels) Save((key, 20));
		// With every level key at 20, these totals exactly pay for all six fusions, so both reach
		// zero.
		Player(("TOTAL_DP", 10500), ("TOTAL_BALL", 300000));
		Play("load Menu");
		foreach (var fusion in new[] { "Veto", "Gota", "Truhan", "Goly", "Goren", "Bro_Ren" })
			Play("press Z_" + fusion + "_Fusion_Selected", "press Add_Fusion_Character");
		Assert.Equal(0, Pref("TOTAL_DP"));
		Assert.Equal(0, Pref("TOTAL_BALL"));
		Play("load Menu");
		foreach (var fused in new[] { 6, 8, 9, 10, 11, 12 })
			Assert.Equal(Color.white, Shop().selec_Character_Image[fused].color);
		Assert.NotEqual(Color.white, Shop().selec_Character_Image[7].color);
	}

	[Fact]
	public void Store_and_ad_callbacks_are_not_paid_from_the_host_and_credited_when_paid()
	{
		Player(("LEVELS", 5), ("TOTAL_BALL", 100));
		Play("load Menu");
		// Pressed from the host, each of the three callbacks answers not paid and changes no
		// total.
		var answer = Play("press Purchasing_Gem#3", "press Buy_No_Ads", "press Video_Ads_Rewards");
		Assert.Equal(3, answer.Split("not paid").Length - 1);
		Assert.Equal(100, Pref("TOTAL_BALL"));
		Assert.Equal(0, Pref("TOTAL_DOLLA"));

		var shop = Shop();
		// Calling the callback directly credits 35000 balls and 10 dollars, and those 10 dollars
		// open the first milestone's 5000.
		shop.Purchasing_Gem(35000, 10);
		Assert.Equal(35100, Pref("TOTAL_BALL"));
		Assert.Equal(10, Pref("TOTAL_DOLLA"));
		Play("press Cheap_1");
		Assert.Equal(40100, Pref("TOTAL_BALL"));
		// The video reward adds 250 balls.
		shop.Video_Ads_Rewards();
		Assert.Equal(40350, Pref("TOTAL_BALL"));

		shop.shop_Canvas.SetActive(true);
		shop.notice_No_Ads_Object.SetActive(true);
		// Buying no-ads closes both panels, adds 3000 balls and 500 DP, and saves REMOVE_ADS, so
		// after a reload its button stays hidden and refused.
		shop.Buy_No_Ads();
		Assert.False(shop.shop_Canvas.activeSelf);
		Assert.False(shop.notice_No_Ads_Object.activeSelf);
		Assert.False(shop.no_Ads_Object.activeSelf);
		Assert.Equal(43350, Pref("TOTAL_BALL"));
		Assert.Equal(500, Pref("TOTAL_DP"));
		Assert.Equal(1, Pref("REMOVE_ADS"));
		Play("load Menu");
		Assert.False(Shop().no_Ads_Object.activeSelf);
		Refused("Buy_No_Ads");
	}

	[Fact]
	public void Music_turns_off_and_on_and_a_restart_keeps_it()
	{
		// OnMusic saves MUTE as 1; after a reload the mute snapshot and sprite are restored from
		// it, and a second press saves 0 again.
		Play("load Menu", "press OnMusic");
		Assert.Equal(1, Pref("MUTE"));
		Play("load Menu");
		var music = Get<Camera_Music>("Main_Camera");
		Assert.Same(music.Mute, AudioMixerSnapshot.active);
		Assert.Same(music.spriteMute, music.musicImage.sprite);
		Play("press OnMusic");
		Assert.Equal(0, Pref("MUTE"));
		Assert.Same(music.nomar, AudioMixerSnapshot.active);
	}

	[Fact]
	public void Level_pages_open_on_the_saved_progress_and_turn_next_and_back()
	{
		Play("load Menu");
		Assert.True(Get<Canvas>("first_Canvas").enabled);
		// The saved LEVELS value picks which level page opens first; Next and Back each enable one
		// page and disable the one being left.
		Save(("LEVELS", 45));
		Play("load Menu");
		Assert.True(Get<Canvas>("thir_Canvas").enabled);
		Assert.False(Get<Canvas>("first_Canvas").enabled);
		Play("press Next_Canvas_Level_3");
		Assert.True(Get<Canvas>("forts_Canvas").enabled);
		Assert.False(Get<Canvas>("thir_Canvas").enabled);
		Play("press Back_Canvas_Level_4");
		Assert.True(Get<Canvas>("thir_Canvas").enabled);
		Assert.False(Get<Canvas>("forts_Canvas").enabled);
	}

	[Fact]
	public void The_points_shop_converts_balls_and_pays_the_like_bonus_once()
	{
		Save(("TOTAL_BALL", 6000), ("TOTAL_POINT", 10));
		// Both conversions turn 5900 balls into 120 points, taking 6000 to 100 balls and 10 to 130
		// points.
		Play("load Points_Shop", "press Buy_10_Point", "press Buy_50_Point", "run 1");
		Assert.Equal(100, Pref("TOTAL_BALL"));
		Assert.Equal(130, Pref("TOTAL_POINT"));
		Assert.Equal("100", Text("total_Ball_Text"));
		// With 100 balls left, further conversions change nothing.
		Play("press Buy_10_Point", "press Buy_100_Point");
		Assert.Equal(100, Pref("TOTAL_BALL"));
		Assert.Equal(130, Pref("TOTAL_POINT"));

		Assert.Equal("+30", Text("like_Text"));
		// The like button opens the page on every press, but only the first press pays 30 points
		// and saves LIKE, so after a reload it pays nothing more.
		Assert.Contains("open URL: https://", Play("press Like_30_Point"));
		Assert.Equal(160, Pref("TOTAL_POINT"));
		Assert.Equal("Thanks", Text("like_Text"));
		Assert.Contains("open URL: https://", Play("press Like_30_Point"));
		Play("load Points_Shop");
		Play("press Like_30_Point");
		Assert.Equal(160, Pref("TOTAL_POINT"));
		Assert.Equal(1, Pref("LIKE"));
		Assert.Equal("Thanks", Text("like_Text"));
	}
}
