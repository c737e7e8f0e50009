using UnityEngine;
using UnityEngine.UI;

/// <summary>The menu's upgrade shop, and the points shop in a scene of its own.</summary>
public static partial class Scenes
{
	/// <summary>The fighters' browse handlers, in fighter order (1..13).</summary>
	static readonly string[] browse = {
		"Add_Goku_Abbility", "Add_Vegita_Abbility", "Add_Futune_Trunks_Abbility", "Add_Gohan_Abbility",
		"Add_Black_Gok_Abbility", "Add_Jjren_Abbility", "Add_Veto_Abbility", "Add_Bloly_Abbility", "Add_Gota_Abbility",
		"Add_TruHan_Abbility", "Add_Goly_Abbility", "Add_Goren_Abbility", "Add_Bro_Ren_Abbility" };

	static readonly string[] fusions = {
		"Z_Veto_Fusion_Selected", "Z_Gota_Fusion_Selected", "Z_Truhan_Fusion_Selected",
		"Z_Goly_Fusion_Selected", "Z_Goren_Fusion_Selected", "Z_Bro_Ren_Fusion_Selected" };

	/// <summary>
	/// Upgrades_Shop as the menu opens: its canvases and panels closed (they are opened by the
	/// scene's own buttons, which call no script), its buttons on the shop's menu layer. The Button
	/// fields the shop enables and disables are those buttons, so a disabled one refuses the press;
	/// the ones that need a fighter on show or a reached milestone start disabled.
	/// </summary>
	static Upgrades_Shop Shop()
	{
		var shop = Make<Upgrades_Shop>("Upgrades_Shop", null, null,
			("audio_Clip", 2), ("skill_Stats_Object", 2), ("character_Name", 2), ("panel_Lock_This_Character", 2),
			("character_Selected_Effect", 13), ("button_Sprite_Unlock", 5), ("selec_Character_Button", 13), ("selec_Character_Image", 13),
			("increase_Ability_Image", 4), ("increase_Ability_Button", 4), ("increase_Skill_Image", 3), ("increase_Skill_Button", 3),
			("sprite_Saiyan_Goku_Icon", 9), ("sprite_Saiyan_Vegita_Icon", 9), ("sprite_Saiyan_Trunks_Icon", 9), ("sprite_Saiyan_Gohan_Icon", 9),
			("sprite_BlackGo_Icon", 10), ("sprite_Jjren_Icon", 5), ("sprite_Veto_Icon", 7), ("sprite_Bloly_Icon", 7), ("sprite_Gota_Icon", 7),
			("sprite_TruHan_Icon", 7), ("sprite_B_Goly_Icon", 7), ("sprite_B_Goren_Icon", 7), ("sprite_Bro_Ren_Icon", 6),
			("saiyan_Effect", 2), ("lvl_Character_Text", 2), ("increase_Ability_Text", 4), ("increase_Ability_Object", 3),
			("current_Level_Ability_Text", 3), ("starts_Sprite", 2), ("Skill_1_Image", 6), ("Skill_2_Image", 6), ("Skill_3_Image", 6),
			("Combo_Image", 6), ("need_Ball_Text", 4), ("saiyan_Ability_Text", 3),
			("set_Cheap_Image", 4), ("cheap_Animator", 4), ("cheap_Button", 4), ("notice_Text_Ani", 3), ("notice_Text_Text", 3),
			("fusion_Character_Selected", 6), ("fusion_Character_Button", 6), ("fusion_Main_Image", 2), ("fusion_Icon", 6),
			("need_Fusion_Icon_Sprite", 8), ("earn_Ball_Video_Ads_Text", 2));
		shop.gameObject.AddComponent<AudioSource>();
		var menu = shop.gameObject;

		foreach (var closed in new[] { shop.notice_No_Ads_Object, shop.notice_Video_Ads_Object, shop.shop_Canvas, shop.character_Canvas,
			shop.fusion_Canvas, shop.play_Game_Canvas, shop.panel_Menu, shop.panel_Complete, shop.saiyan_Lightning,
			shop.skill_Stats_Object[1], shop.fusion_Animator_Object, shop.button_Fusion_Object })
			closed.SetActive(false);
		foreach (var o in shop.increase_Ability_Object) o.SetActive(false);
		foreach (var effect in shop.character_Selected_Effect) effect.enabled = false;
		foreach (var effect in shop.fusion_Character_Selected) effect.enabled = false;
		// Locked fighters' portraits are grey; Set_Character_Unlocked whitens the unlocked ones.
		foreach (var portrait in shop.selec_Character_Image) portrait.color = new Color(0.5f, 0.5f, 0.5f, 1);

		for (int i = 0; i < browse.Length; i++) Click(shop, browse[i], menu, shop.selec_Character_Button[i]);
		Click(shop, "Add_Selected_Character", menu, Off(shop.button_Character_Select_Unlock));
		Click(shop, "Saiya_Level", menu, Off(shop.upgrades_character_Button));
		var points = new[] { "Health", "Mana", "Dame", "Com_Bo" };
		for (int i = 0; i < 4; i++) Click(shop, points[i], menu, Off(shop.increase_Ability_Button[i]));
		for (int i = 0; i < 3; i++) Click(shop, "Skill_" + (i + 1), menu, Off(shop.increase_Skill_Button[i]));
		foreach (var handler in new[] { "Add_Skill_Object", "Add_Stats_Object", "Buy_20_Points", "Buy_100_Points", "Buy_200_Points", "Trans_500_Duel" })
			Click(shop, handler, menu);
		// The milestone rewards start disabled, as the scene file has them; Resert_Got_Cheap enables one.
		for (int i = 0; i < 4; i++) Click(shop, "Cheap_" + (i + 1), menu, Off(shop.cheap_Button[i]));
		for (int i = 0; i < fusions.Length; i++) Click(shop, fusions[i], menu, shop.fusion_Character_Button[i]);
		Click(shop, "Add_Fusion_Character", shop.button_Fusion_Object, Off(shop.fusion_Button));

		// The store's packs (balls, dollars) and the ad offers: the host answers them "not paid".
		foreach (var (balls, dollars) in new[] { (5000, 2), (15000, 5), (35000, 10), (80000, 20), (220000, 50) })
			Click(shop, "Purchasing_Gem", menu, null, balls, dollars);
		Click(shop, "Buy_No_Ads", shop.no_Ads_Object);
		Click(shop, "Video_Ads_Rewards", menu);
		return shop;
	}

	static Button Off(Button button)
	{
		button.enabled = false;
		return button;
	}

	/// <summary>
	/// Buy_Ball_Text keeps the totals in statics and redraws them each frame, so it stands apart
	/// from Upgrades_Shop, which keeps the same totals in memory.
	/// </summary>
	static void Scene_Points_Shop()
	{
		var points = Make<Buy_Ball_Text>("Points_Shop");
		foreach (var handler in new[] { "Buy_10_Point", "Buy_50_Point", "Buy_100_Point", "Like_30_Point" })
			Click(points, handler, points.gameObject);
		Menu_Button(points.gameObject);
	}
}
