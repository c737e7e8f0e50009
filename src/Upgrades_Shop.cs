/*
 * Drives the fighter upgrade and shop menu. On wake it fixes the camera aspect and the time scale,
 * reads the selected fighter number from PlayerPrefs, hands it to that fighter's setup method, and
 * then sets up the shop and the ad offers. Saved progress lives in PlayerPrefs: each fighter has
 * its own keys for unlock, health, mana, damage, three skills, combo, saiya level and level, and
 * balls, points and DP are shared totals. The total_*_Value fields mirror those totals, and
 * Buy_No_Ads, Video_Ads_Rewards and Add_Fusion_Character each change the field, its text and its
 * saved key together before PlayerPrefs.Save. Fighters are numbered 1 to 13 through CHARACTER_ID,
 * while the per-fighter UI arrays and the unlock array use that number minus one. For fusions,
 * Check_Fusion shows the needs of one of six fusions and gates the button, and
 * Add_Fusion_Character spends the cost, writes the unlock and runs the checks again.
 */
using UnityEngine;
using UnityEngine.UI;
using GLOBALDEFINE;

public partial class Upgrades_Shop : MonoBehaviour
{
    // Audio
    AudioSource audi;
    /// <summary>
    /// Entry 1 is the sound Add_Fusion_Character plays when a fusion is bought.
    /// </summary>
    public AudioClip[] audio_Clip;
    /// <summary>
    /// Stays false for the whole of Awake and becomes true only after the fighter, shop and ad
    /// setup calls have all returned.
    /// </summary>
    private bool is_Load_Audio;

    // Select Object
    public GameObject[] skill_Stats_Object;

    /* ------------------ Character -----------*/
    // Character Canvas      
    public GameObject notice_No_Ads_Object, notice_Video_Ads_Object, shop_Canvas, character_Canvas, fusion_Canvas, play_Game_Canvas, panel_Menu;
    /// <summary>
    /// Both start as the saved CHARACTER_SELECT value, and Awake and Load_Player_Charater switch on
    /// number_Character.
    /// </summary>
    int number_Character_Selected, number_Character;
    // ---- Selet + Unlock Character ---
    public Text[] character_Name;
    /// <summary>
    /// The selected fighter's unlock flag. Its key prefix can differ from the stat keys (GOK_UNLOCK
    /// beside GOKU_HEALTH), so both spellings must be kept exactly as written.
    /// </summary>
    private int set_Is_Character_Unlock;
    /// <summary>
    /// One unlock flag per fighter, at index fighter number minus one: slot 0 holds GOK_UNLOCK and
    /// slot 12 holds BRO_REN_UNLOCK.
    /// </summary>
    private int[] number_Character_Unlocked;
    public Button button_Character_Select_Unlock;
    public Image image_Character_Select_Unlock;
    public Text text_Unlock_Character;
    public GameObject[] panel_Lock_This_Character;
    // ---------------------------- Image Select -------------//
    public Image[] character_Selected_Effect;
    public Sprite[] button_Sprite_Unlock;
    // ---------- Effect ----- //
    public Button upgrades_character_Button;
    public Image upgrades_character_image;
    public Button[] selec_Character_Button;
    public Image[] selec_Character_Image;
    public Image[] increase_Ability_Image;
    public Button[] increase_Ability_Button;
    public Image[] increase_Skill_Image;
    public Button[] increase_Skill_Button;
    public Sprite lockSprite, unLockSprite;

    // All Sprite ----------------
    public Sprite[] sprite_Saiyan_Goku_Icon;
    public Sprite[] sprite_Saiyan_Vegita_Icon;
    public Sprite[] sprite_Saiyan_Trunks_Icon;
    public Sprite[] sprite_Saiyan_Gohan_Icon;
    public Sprite[] sprite_BlackGo_Icon;
    public Sprite[] sprite_Jjren_Icon;
    public Sprite[] sprite_Veto_Icon;
    public Sprite[] sprite_Bloly_Icon;
    public Sprite[] sprite_Gota_Icon;
    public Sprite[] sprite_TruHan_Icon;
    public Sprite[] sprite_B_Goly_Icon;
    public Sprite[] sprite_B_Goren_Icon;
    public Sprite[] sprite_Bro_Ren_Icon;
    // Update Character// 
    public Image up_Saiyan_Image;
    public Image[] saiyan_Effect;
    public GameObject saiyan_Lightning;
    /// <summary>
    /// Two texts that Load_Player_Charater both sets to "Lv:" plus character_Level.
    /// </summary>
    public Text[] lvl_Character_Text;
    int character_Level;
    // ------------ Ability ----  /
    public Text[] increase_Ability_Text;
    public GameObject[] increase_Ability_Object;
    public Text[] current_Level_Ability_Text;
    private int current_Health_Level, current_Mana_Level, current_Dame_Level, character_Combat_Power;
    public Text combat_Power_Text;
    private int incre_Health_Level, incre_Mana_Level, incre_Dame_Level;
    // --- Skill ---/
    private int current_Skill_1_Level, current_Skill_2_Level, current_Skill_3_Level, current_Combo_Level;
    public Sprite[] starts_Sprite;
    // --- Combo ---/
    // Saiya Level//
    private int current_Saiya_Level;
    // --- -- -- - //
    public Image[] Skill_1_Image, Skill_2_Image, Skill_3_Image, Combo_Image;
    public Text[] need_Ball_Text;
    /// <summary>
    /// Awake allocates four entries here and four in need_Point_Value.
    /// </summary>
    int[] need_Ball_Value;
    public Text need_Point_Text;
    int[] need_Point_Value;
    public Text need_DP_Text;
    int[] need_DP_Value;
    /*--------------------- Value Text ----------------*/
    public Text total_Ball, total_Point, total_DP;
    /// <summary>
    /// Working copies of the TOTAL_BALL, TOTAL_POINT and TOTAL_DP keys. The texts above show them,
    /// and a change to a value needs its text rewritten and its key saved as well.
    /// </summary>
    int total_Ball_Value, total_Point_Value, total_DP_Value;
    // Saiya Available //
    public Text[] saiyan_Ability_Text;
    // BNumber Set image//
    public int dollar_Buoght;
    private int number_Cheap;
    public Image[] set_Cheap_Image;
    public Animator[] cheap_Animator;
    public Button[] cheap_Button;
    // Slider
    public Slider dollar_Bought_Slider_1, dollar_Bought_Slider_2, dollar_Bought_Slider_3;
    // Score test ----///
    public Animator[] notice_Text_Ani;
    public Text[] notice_Text_Text;
    private int score_notice_Text;

    /*---------------------- Fusion -----------------------*/
    private int fusion_Selected;
    /// <summary>
    /// Highlight images of the six fusion buttons; Check_Fusion turns on only the chosen one.
    /// </summary>
    public Image[] fusion_Character_Selected;
    public Button[] fusion_Character_Button;
    public Image[] fusion_Main_Image;
    public Sprite[] fusion_Icon;
    /// <summary>
    /// Icons of the two fighters a fusion is made of, dimmed to 0.7 while that fighter is below the
    /// needed level.
    /// </summary>
    public Image need_Fusion_Icon_1, need_Fusion_Icon_2;
    public Sprite[] need_Fusion_Icon_Sprite;
    /// <summary>
    /// The same two icons again, used by the fusion animation object.
    /// </summary>
    public Image need_Fusion_Icon_Ani_1, need_Fusion_Icon_Ani_2;
    /// <summary>
    /// Check_Fusion hides it, and Add_Fusion_Character shows it once a fusion is bought.
    /// </summary>
    public GameObject fusion_Animator_Object;
    /// <summary>
    /// Requirements of the fusion last shown by Check_Fusion. Add_Fusion_Character spends
    /// need_Dp_To_Fusion and need_Balls_To_Fusion as they were left, so Check_Fusion must have run
    /// for the current fusion first.
    /// </summary>
    int need_level_Fusion_1, need_level_Fusion_2, is_Fusion_Unlock;
    public Text need_Dp_To_Fusion_Text;
    private int need_Dp_To_Fusion;
    public Text need_Balls_To_Fusion_Text;
    private int need_Balls_To_Fusion;
    /// <summary>
    /// Enabled only when Check_Fusion finds every requirement met and the fusion still locked.
    /// </summary>
    public Button fusion_Button;
    public Image fusion_Image;
    public Text fusion_Text;
    public GameObject button_Fusion_Object;
    /*---------------------- Character Shop -----------------------*/
    public GameObject panel_Complete;

    // BoughtNo Ads etc
    public GameObject no_Ads_Object;


    /// <summary>
    /// 0, which is also what a missing key reads as, means the remove-ads offer is shown.
    /// Buy_No_Ads writes 1.
    /// </summary>
    int is_no_Ads_Active;
    // Text Earn 
    public Text[] earn_Ball_Video_Ads_Text;
    /// <summary>
    /// earn_Ball_Every_Ads is worked out once, in Awake, from the saved LEVELS value.
    /// </summary>
    private int level_Game, earn_Ball_Every_Ads;


    private void Awake()
    {
        // ---------------- Screen Aspect -------------
        Camera.main.aspect = (5f / 3f);
        // Time.timeScale is global and outlives scene loads, so this restores normal speed even if
        // an earlier scene left it at zero.
        Time.timeScale = 1.0f;
        audi = GetComponent<AudioSource>();
        is_Load_Audio = false;
        // Array -- //
        need_Ball_Value = new int[4];
        need_Point_Value = new int[4];
        // Thirteen slots, one per fighter, which Set_Character_Unlocked fills.
        number_Character_Unlocked = new int[13];
        // Character select //
        number_Character_Selected = PlayerPrefs.GetInt("CHARACTER_SELECT");
        number_Character = number_Character_Selected;

        // Fighter numbers 1 to 13 map to their setup methods. Any other value loads no fighter
        // data, only the saved totals, and shop and ad setup below still run.
        switch (number_Character)
        {
            case (int)CHARACTER_ID.GOKU:
                Add_Goku_Abbility();
                break;

            case (int)CHARACTER_ID.VEGITA:
                Add_Vegita_Abbility();
                break;

            case (int)CHARACTER_ID.TRUNKS:
                Add_Futune_Trunks_Abbility();
                break;

            case (int)CHARACTER_ID.GOHAN:
                Add_Gohan_Abbility();
                break;
            case (int)CHARACTER_ID.B_GOKU:
                Add_Black_Gok_Abbility();
                break;

            case (int)CHARACTER_ID.JJREN:
                Add_Jjren_Abbility();
                break;

            case (int)CHARACTER_ID.VETO:
                Add_Veto_Abbility();
                break;
            case (int)CHARACTER_ID.BLOLY:
                Add_Bloly_Abbility();
                break;

            case (int)CHARACTER_ID.GOTA:
                Add_Gota_Abbility();
                break;
            case (int)CHARACTER_ID.TRUHAN:
                Add_TruHan_Abbility();
                break;
            case (int)CHARACTER_ID.GOLY:
                Add_Goly_Abbility();
                break;
            case (int)CHARACTER_ID.GOREN:
                Add_Goren_Abbility();
                break;
            case (int)CHARACTER_ID.BRO_REN:
                Add_Bro_Ren_Abbility();
                break;
            // 0, the value read when CHARACTER_SELECT was never saved, falls through to this
            // branch.
            default:
                Load_Player_Charater();
                break;
        }
        // -------------- Set Shop store -------------- //
        Set_Shop_Store();
        // ---- NoAds and Video Ads ----- //
        Load_NoAds_Vs_Video_Ads();
        // Set only here, after every setup call above has returned.
        is_Load_Audio = true;
    }

    /// <summary>
    /// Reads the saved level and the remove-ads flag, shows the remove-ads offer only while that
    /// flag is 0, and sets the ball reward of one video ad.
    /// </summary>
    void Load_NoAds_Vs_Video_Ads()
    {
        level_Game = PlayerPrefs.GetInt("LEVELS");
        is_no_Ads_Active = PlayerPrefs.GetInt("REMOVE_ADS");
        // Every value other than 0 hides the offer, so 1 and any unexpected value are treated
        // alike.
        switch (is_no_Ads_Active)
        {
            case 0:
                no_Ads_Object.SetActive(true);
                break;

            case 1:
                no_Ads_Object.SetActive(false);
                break;

            default:
                no_Ads_Object.SetActive(false);
                break;
        }
        // Ten balls per level on a base of 200. For example, LEVELS 5 gives 5 * 10 + 200 = 250,
        // and LEVELS 0 or a missing key gives 200.
        earn_Ball_Every_Ads = (level_Game * 10) + 200;
        // Both reward texts show the same amount, for example "+250".
        earn_Ball_Video_Ads_Text[0].text = "+" + earn_Ball_Every_Ads;
        earn_Ball_Video_Ads_Text[1].text = "+" + earn_Ball_Every_Ads;
    }


    /// <summary>
    /// Every call grants 3000 balls and 500 DP, closes every menu canvas, hides the offer and saves
    /// the remove-ads flag as 1, so the next Awake keeps the offer hidden.
    /// </summary>
    public void Buy_No_Ads()
    {
        // Add Bonus gold and points
        total_Ball_Value += 3000;
        total_Ball.text = string.Empty + total_Ball_Value;
        total_DP_Value += 500;
        total_DP.text = string.Empty + total_DP_Value;
        End_All_Canvas();
        no_Ads_Object.SetActive(false);
        is_no_Ads_Active = 1;
        // The flag and both totals are written before one Save call, so all three are saved
        // together.
        PlayerPrefs.SetInt("REMOVE_ADS", is_no_Ads_Active);
        PlayerPrefs.SetInt("TOTAL_DP", total_DP_Value);
        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Adds the reward set in Load_NoAds_Vs_Video_Ads, so a LEVELS change made after Awake does not
    /// alter the amount. Only the ball total is changed and saved.
    /// </summary>
    public void Video_Ads_Rewards()
    {
        total_Ball_Value += earn_Ball_Every_Ads;
        total_Ball.text = string.Empty + total_Ball_Value;
        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Loads the saved progress of fighter number_Character into the current_* fields, writes its
    /// name into both name texts and its level into both level texts, then loads the three shared
    /// totals. Keys never written read as 0, so a fighter with no saved data shows level 0 and
    /// every stat at 0.
    /// </summary>
    private void Load_Player_Charater()
    {
        switch (number_Character)
        {
            case (int)CHARACTER_ID.GOKU:
                // The unlock key uses the short prefix GOK while the stat keys use GOKU.
                // Check_Fusion reads the same GOKU_LEVEL key.
                set_Is_Character_Unlock = PlayerPrefs.GetInt("GOK_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("GOKU_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("GOKU_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("GOKU_DAME");
                // Skill Level //
                current_Skill_1_Level = PlayerPrefs.GetInt("GOKU_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("GOKU_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("GOKU_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("GOKU_COMBO");
                // Saiya //
                current_Saiya_Level = PlayerPrefs.GetInt("GOKU_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("GOKU_LEVEL");
                character_Name[0].text = "GOK";
                character_Name[1].text = "GOK";
                break;

            case (int)CHARACTER_ID.VEGITA:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("VETA_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("VEGITA_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("VEGITA_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("VEGITA_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("VEGITA_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("VEGITA_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("VEGITA_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("VEGITA_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("VEGITA_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("VEGITA_LEVEL");
                character_Name[0].text = "VETA";
                character_Name[1].text = "VETA";
                break;

            case (int)CHARACTER_ID.TRUNKS:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("TRUN_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("TRUNKS_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("TRUNKS_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("TRUNKS_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("TRUNKS_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("TRUNKS_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("TRUNKS_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("TRUNKS_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("TRUNKS_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("TRUNKS_LEVEL");
                character_Name[0].text = "TRUK";
                character_Name[1].text = "TRUK";
                break;


            case (int)CHARACTER_ID.GOHAN:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("GOHA_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("GOHAN_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("GOHAN_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("GOHAN_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("GOHAN_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("GOHAN_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("GOHAN_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("GOHAN_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("GOHAN_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("GOHAN_LEVEL");
                character_Name[0].text = "GOH";
                character_Name[1].text = "GOH";
                break;


            case (int)CHARACTER_ID.B_GOKU:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("B_GOK_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("B_GOK_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("B_GOK_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("B_GOK_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("B_GOK_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("B_GOK_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("B_GOK_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("B_GOK_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("B_GOK_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("B_GOK_LEVEL");
                character_Name[0].text = "B-GOK";
                character_Name[1].text = "B-GOK";
                break;


            case (int)CHARACTER_ID.JJREN:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("JJREN_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("JJREN_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("JJREN_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("JJREN_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("JJREN_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("JJREN_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("JJREN_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("JJREN_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("JJREN_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("JJREN_LEVEL");
                character_Name[0].text = "JREN";
                character_Name[1].text = "JREN";
                break;


            case (int)CHARACTER_ID.VETO:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("VETO_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("VETO_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("VETO_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("VETO_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("VETO_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("VETO_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("VETO_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("VETO_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("VETO_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("VETO_LEVEL");
                character_Name[0].text = "VE-TO";
                character_Name[1].text = "VE-TO";
                break;


            case (int)CHARACTER_ID.BLOLY:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("BLOLY_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("BLOLY_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("BLOLY_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("BLOLY_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("BLOLY_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("BLOLY_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("BLOLY_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("BLOLY_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("BLOLY_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("BLOLY_LEVEL");
                character_Name[0].text = "BLOLY";
                character_Name[1].text = "BLOLY";
                break;


            case (int)CHARACTER_ID.GOTA:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("GOTA_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("GOTA_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("GOTA_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("GOTA_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("GOTA_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("GOTA_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("GOTA_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("GOTA_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("GOTA_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("GOTA_LEVEL");
                character_Name[0].text = "GO-TA";
                character_Name[1].text = "GO-TA";
                break;

            case (int)CHARACTER_ID.TRUHAN:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("TRUHAN_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("TRUHAN_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("TRUHAN_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("TRUHAN_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("TRUHAN_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("TRUHAN_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("TRUHAN_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("TRUHAN_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("TRUHAN_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("TRUHAN_LEVEL");
                character_Name[0].text = "TRU-HAN";
                character_Name[1].text = "TRU-HAN";
                break;

            case (int)CHARACTER_ID.GOLY:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("GOLY_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("GOLY_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("GOLY_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("GOLY_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("GOLY_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("GOLY_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("GOLY_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("GOLY_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("GOLY_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("GOLY_LEVEL");
                character_Name[0].text = "B-GOLY";
                character_Name[1].text = "B-GOLY";
                break;

            case (int)CHARACTER_ID.GOREN:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("GOREN_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("GOREN_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("GOREN_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("GOREN_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("GOREN_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("GOREN_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("GOREN_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("GOREN_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("GOREN_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("GOREN_LEVEL");
                character_Name[0].text = "B-GOREN";
                character_Name[1].text = "B-GOREN";
                break;

            case (int)CHARACTER_ID.BRO_REN:
                set_Is_Character_Unlock = PlayerPrefs.GetInt("BRO_REN_UNLOCK");
                current_Health_Level = PlayerPrefs.GetInt("BRO_REN_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("BRO_REN_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("BRO_REN_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("BRO_REN_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("BRO_REN_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("BRO_REN_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("BRO_REN_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("BRO_REN_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("BRO_REN_LEVEL");
                character_Name[0].text = "BRO-REN";
                character_Name[1].text = "BRO-REN";
                break;


            // An unknown fighter number changes no fighter field; only the level texts and the
            // totals below are refreshed.
            default:
                break;
        }


        // Runs after every branch, the default one included, and shows whatever character_Level
        // holds, for example "Lv:0" for a fighter with no saved level.
        lvl_Character_Text[0].text = "Lv:" + character_Level;
        lvl_Character_Text[1].text = "Lv:" + character_Level;
        // ---------- Load Value Gold and Points -------///
        total_Ball_Value = PlayerPrefs.GetInt("TOTAL_BALL");
        total_Ball.text = string.Empty + total_Ball_Value;
        total_Point_Value = PlayerPrefs.GetInt("TOTAL_POINT");
        total_Point.text = string.Empty + total_Point_Value;
        total_DP_Value = PlayerPrefs.GetInt("TOTAL_DP");
        total_DP.text = string.Empty + total_DP_Value;
    }

    /// <summary>
    /// Refreshes the upgrade screen in a fixed sequence: first the health, mana, damage, three
    /// skill, combo and Saiya levels, then the selected-form update, then the two affordability
    /// checks, and combat power last, after every level has been loaded.
    /// </summary>
    private void Start_SetUp_Ability()
    {
        AddLevel_Health();
        AddLevel_Mana();
        AddLevel_Dame();
        // Skill //
        AddLevel_Skill_1();
        AddLevel_Skill_2();
        AddLevel_Skill_3();
        AddLevel_Combo();
        AddLevel_Saiya();
        // Upgrade saiya select SY
        Set_Upgrades_Selected_SY();

        // Set Activate unlock
        Check_UnLockButton_TotalGold();
        Check_UnLockButton_Tota_Point();
        // Set CP 
        Set_Total_Combat_Power();
    }

    /// <summary>
    /// Reads all thirteen unlock keys into number_Character_Unlocked and turns full white the
    /// select portrait of each fighter whose flag is exactly 1.
    /// </summary>
    private void Set_Character_Unlocked()
    {
        number_Character_Unlocked[0] = PlayerPrefs.GetInt("GOK_UNLOCK");
        number_Character_Unlocked[1] = PlayerPrefs.GetInt("VETA_UNLOCK");
        number_Character_Unlocked[2] = PlayerPrefs.GetInt("TRUN_UNLOCK");
        number_Character_Unlocked[3] = PlayerPrefs.GetInt("GOHA_UNLOCK");
        number_Character_Unlocked[4] = PlayerPrefs.GetInt("B_GOK_UNLOCK");
        number_Character_Unlocked[5] = PlayerPrefs.GetInt("JJREN_UNLOCK");
        number_Character_Unlocked[6] = PlayerPrefs.GetInt("VETO_UNLOCK");
        number_Character_Unlocked[7] = PlayerPrefs.GetInt("BLOLY_UNLOCK");
        number_Character_Unlocked[8] = PlayerPrefs.GetInt("GOTA_UNLOCK");
        number_Character_Unlocked[9] = PlayerPrefs.GetInt("TRUHAN_UNLOCK");
        number_Character_Unlocked[10] = PlayerPrefs.GetInt("GOLY_UNLOCK");
        number_Character_Unlocked[11] = PlayerPrefs.GetInt("GOREN_UNLOCK");
        number_Character_Unlocked[12] = PlayerPrefs.GetInt("BRO_REN_UNLOCK");

        // Only the value 1 changes an image. A 0, a missing key or any other value leaves the
        // portrait with the colour it already had, so this pass never locks a portrait again.
        if (number_Character_Unlocked[0] == 1)
            selec_Character_Image[0].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[1] == 1)
            selec_Character_Image[1].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[2] == 1)
            selec_Character_Image[2].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[3] == 1)
            selec_Character_Image[3].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[4] == 1)
            selec_Character_Image[4].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[5] == 1)
            selec_Character_Image[5].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[6] == 1)
            selec_Character_Image[6].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[7] == 1)
            selec_Character_Image[7].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[8] == 1)
            selec_Character_Image[8].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[9] == 1)
            selec_Character_Image[9].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[10] == 1)
            selec_Character_Image[10].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[11] == 1)
            selec_Character_Image[11].color = new Color(1, 1, 1, 1);
        if (number_Character_Unlocked[12] == 1)
            selec_Character_Image[12].color = new Color(1, 1, 1, 1);

    }

    /// <summary>
    /// Closes every canvas and panel of the menu, the two ad notices among them, so the screen is
    /// back as the scene opens it.
    /// </summary>
    private void End_All_Canvas()
    {
        notice_No_Ads_Object.SetActive(false);
        notice_Video_Ads_Object.SetActive(false);
        shop_Canvas.SetActive(false);
        character_Canvas.SetActive(false);
        fusion_Canvas.SetActive(false);
        play_Game_Canvas.SetActive(false);
        panel_Menu.SetActive(false);
    }

    /// <summary>
    /// Shows what the fusion in fusion_Selected needs: the two fighters it is made of, the level
    /// each must have reached, the DP and the balls. Fusions 1 to 6 make fighters 7, 9, 10, 11, 12
    /// and 13. The levels are read from the keys Load_lvl_Player in GameController reads. The
    /// fusion button is enabled only when both levels, the DP and the balls are all met and the
    /// fused fighter is still locked.
    /// </summary>
    private void Check_Fusion()
    {
        // Both stay 0 if fusion_Selected is outside 1 to 6, and the need_* fields then keep the
        // values of the previous fusion.
        int level_Fusion_1 = 0, level_Fusion_2 = 0;
        // need_Fusion_Icon_Sprite is indexed by fighter number minus one, like the select images.
        switch (fusion_Selected)
        {
            case 1:
                // Veto: Goku and Vegita.
                need_Fusion_Icon_1.sprite = need_Fusion_Icon_Sprite[0];
                need_Fusion_Icon_2.sprite = need_Fusion_Icon_Sprite[1];
                // The levels come from the same per-fighter LEVEL keys Load_Player_Charater reads,
                // so a fighter counts toward a fusion without being the selected one.
                level_Fusion_1 = PlayerPrefs.GetInt("GOKU_LEVEL");
                level_Fusion_2 = PlayerPrefs.GetInt("VEGITA_LEVEL");
                // Worked case: with Goku at 12, Vegita at 9, 1200 DP and 35000 balls, only
                // Vegita's icon is greyed and the fusion button stays off, because Vegita is one
                // level short of 10.
                need_level_Fusion_1 = 10;
                need_level_Fusion_2 = 10;
                need_Dp_To_Fusion = 1000;
                need_Balls_To_Fusion = 30000;
                is_Fusion_Unlock = PlayerPrefs.GetInt("VETO_UNLOCK");
                break;

            case 2:
                // Gota: Goku and Vegita too, at higher levels.
                need_Fusion_Icon_1.sprite = need_Fusion_Icon_Sprite[0];
                need_Fusion_Icon_2.sprite = need_Fusion_Icon_Sprite[1];
                level_Fusion_1 = PlayerPrefs.GetInt("GOKU_LEVEL");
                level_Fusion_2 = PlayerPrefs.GetInt("VEGITA_LEVEL");
                need_level_Fusion_1 = 15;
                need_level_Fusion_2 = 15;
                need_Dp_To_Fusion = 1500;
                need_Balls_To_Fusion = 40000;
                is_Fusion_Unlock = PlayerPrefs.GetInt("GOTA_UNLOCK");
                break;

            case 3:
                // Truhan: Trunks and Gohan.
                need_Fusion_Icon_1.sprite = need_Fusion_Icon_Sprite[2];
                need_Fusion_Icon_2.sprite = need_Fusion_Icon_Sprite[3];
                level_Fusion_1 = PlayerPrefs.GetInt("TRUNKS_LEVEL");
                level_Fusion_2 = PlayerPrefs.GetInt("GOHAN_LEVEL");
                need_level_Fusion_1 = 10;
                need_level_Fusion_2 = 10;
                need_Dp_To_Fusion = 1000;
                need_Balls_To_Fusion = 30000;
                is_Fusion_Unlock = PlayerPrefs.GetInt("TRUHAN_UNLOCK");
                break;

            case 4:
                // Goly: Black Gok and Bloly.
                need_Fusion_Icon_1.sprite = need_Fusion_Icon_Sprite[4];
                need_Fusion_Icon_2.sprite = need_Fusion_Icon_Sprite[7];
                level_Fusion_1 = PlayerPrefs.GetInt("B_GOK_LEVEL");
                level_Fusion_2 = PlayerPrefs.GetInt("BLOLY_LEVEL");
                need_level_Fusion_1 = 15;
                need_level_Fusion_2 = 15;
                need_Dp_To_Fusion = 2000;
                need_Balls_To_Fusion = 60000;
                is_Fusion_Unlock = PlayerPrefs.GetInt("GOLY_UNLOCK");
                break;

            case 5:
                // Goren: Black Gok and Jren.
                need_Fusion_Icon_1.sprite = need_Fusion_Icon_Sprite[4];
                need_Fusion_Icon_2.sprite = need_Fusion_Icon_Sprite[5];
                level_Fusion_1 = PlayerPrefs.GetInt("B_GOK_LEVEL");
                level_Fusion_2 = PlayerPrefs.GetInt("JJREN_LEVEL");
                need_level_Fusion_1 = 15;
                need_level_Fusion_2 = 15;
                need_Dp_To_Fusion = 2000;
                need_Balls_To_Fusion = 60000;
                is_Fusion_Unlock = PlayerPrefs.GetInt("GOREN_UNLOCK");
                break;

            case 6:
                // Bro_Ren: Bloly and Jren.
                need_Fusion_Icon_1.sprite = need_Fusion_Icon_Sprite[7];
                need_Fusion_Icon_2.sprite = need_Fusion_Icon_Sprite[5];
                level_Fusion_1 = PlayerPrefs.GetInt("BLOLY_LEVEL");
                level_Fusion_2 = PlayerPrefs.GetInt("JJREN_LEVEL");
                // Bro_Ren is the dearest of the six: level 20 on both fighters, 3000 DP and 80000
                // balls.
                need_level_Fusion_1 = 20;
                need_level_Fusion_2 = 20;
                need_Dp_To_Fusion = 3000;
                need_Balls_To_Fusion = 80000;
                is_Fusion_Unlock = PlayerPrefs.GetInt("BRO_REN_UNLOCK");
                break;
        }

        // The chosen fusion's own button is disabled and highlighted, the other five are reset,
        // as the fighter buttons are.
        for (int i = 0; i < 6; i++)
        {
            fusion_Character_Button[i].enabled = true;
            fusion_Character_Selected[i].enabled = false;
        }
        // fusion_Selected must be 1 to 6 here; 0 gives index -1, which throws
        // IndexOutOfRangeException.
        fusion_Character_Button[fusion_Selected - 1].enabled = false;
        fusion_Character_Selected[fusion_Selected - 1].enabled = true;
        // Both main images show the fused fighter, taken from fusion_Icon at fusion number minus
        // one.
        fusion_Main_Image[0].sprite = fusion_Icon[fusion_Selected - 1];
        fusion_Main_Image[1].sprite = fusion_Icon[fusion_Selected - 1];
        // The animation shows the same two fighters coming together; it stays hidden until a fusion.
        need_Fusion_Icon_Ani_1.sprite = need_Fusion_Icon_1.sprite;
        need_Fusion_Icon_Ani_2.sprite = need_Fusion_Icon_2.sprite;
        fusion_Animator_Object.SetActive(false);

        // A fighter still below its level is greyed to 0.7, as an unaffordable button is.
        need_Fusion_Icon_1.color = new Color(1f, 1f, 1f, 1f);
        need_Fusion_Icon_2.color = new Color(1f, 1f, 1f, 1f);
        if (level_Fusion_1 < need_level_Fusion_1)
        {
            need_Fusion_Icon_1.color = new Color(0.7f, 0.7f, 0.7f, 1f);
        }
        if (level_Fusion_2 < need_level_Fusion_2)
        {
            need_Fusion_Icon_2.color = new Color(0.7f, 0.7f, 0.7f, 1f);
        }
        // The costs are shown with a leading minus sign, for example "-1000" and "-30000" for
        // fusion 1.
        need_Dp_To_Fusion_Text.text = "-" + need_Dp_To_Fusion;
        need_Balls_To_Fusion_Text.text = "-" + need_Balls_To_Fusion;
        // The button object is shown for every fusion, unlocked ones included; only its enabled
        // state, colours and label tell them apart.
        button_Fusion_Object.SetActive(true);

        // The unlock flag must be exactly 0, so an already unlocked fusion keeps its button off
        // even when the player could pay again.
        if (is_Fusion_Unlock == 0 && level_Fusion_1 >= need_level_Fusion_1 && level_Fusion_2 >= need_level_Fusion_2
            && total_DP_Value >= need_Dp_To_Fusion && total_Ball_Value >= need_Balls_To_Fusion)
        {
            fusion_Image.color = new Color(1f, 1f, 1f, 1f);
            // Blue label on an enabled button, black on a disabled one.
            fusion_Text.color = new Color(0f, 0f, 1f, 1f);
            fusion_Button.enabled = true;
        }
        else
        {
            fusion_Image.color = new Color(0.7f, 0.7f, 0.7f, 1f);
            fusion_Text.color = new Color(0f, 0f, 0f, 1f);
            fusion_Button.enabled = false;
        }
        fusion_Text.text = "Fusion";
        // An unlocked fusion shows "Unlocked", and the check above has already disabled its
        // button.
        if (is_Fusion_Unlock == 1)
        {
            fusion_Text.text = "Unlocked";
        }
    }

    /// <summary>
    /// The fusion button, the only unlock of the six fused fighters. It spends the DP and balls
    /// Check_Fusion showed, with no check of its own (Check_Fusion enabled the button), and unlocks
    /// the fused fighter as a first Saiya_Level purchase unlocks the others: its unlock key becomes
    /// 1 and its form moves from 0 ("Fusion") to 1.
    /// </summary>
    public void Add_Fusion_Character()
    {
        // The totals are lowered and their texts rewritten before the unlock keys are written. The
        // same Save call below stores both.
        total_DP_Value -= need_Dp_To_Fusion;
        total_DP.text = "" + total_DP_Value;
        total_Ball_Value -= need_Balls_To_Fusion;
        total_Ball.text = "" + total_Ball_Value;
        // Unlock keys as Set_Character_Unlocked reads them.
        switch (fusion_Selected)
        {
            case 1:
                PlayerPrefs.SetInt("VETO_UNLOCK", 1);
                PlayerPrefs.SetInt("VETO_SAIYA_LEVEL", 1);
                break;
            case 2:
                PlayerPrefs.SetInt("GOTA_UNLOCK", 1);
                PlayerPrefs.SetInt("GOTA_SAIYA_LEVEL", 1);
                break;
            case 3:
                PlayerPrefs.SetInt("TRUHAN_UNLOCK", 1);
                PlayerPrefs.SetInt("TRUHAN_SAIYA_LEVEL", 1);
                break;
            case 4:
                PlayerPrefs.SetInt("GOLY_UNLOCK", 1);
                PlayerPrefs.SetInt("GOLY_SAIYA_LEVEL", 1);
                break;
            case 5:
                PlayerPrefs.SetInt("GOREN_UNLOCK", 1);
                PlayerPrefs.SetInt("GOREN_SAIYA_LEVEL", 1);
                break;
            case 6:
                PlayerPrefs.SetInt("BRO_REN_UNLOCK", 1);
                PlayerPrefs.SetInt("BRO_REN_SAIYA_LEVEL", 1);
                break;
        }
        PlayerPrefs.SetInt("TOTAL_DP", total_DP_Value);
        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();

        // The same lock pass as after every other spend, which also lights the new portrait.
        Check_LockButton_TotalGold();
        Set_Upgrades_Selected_SY();
        // Running Check_Fusion again reads the new unlock flag, so the label becomes "Unlocked"
        // and the button is disabled, which stops a second purchase of this fusion.
        Check_Fusion();
        // This must come after Check_Fusion, which hides the object; in the other order the fusion
        // animation would never appear.
        fusion_Animator_Object.SetActive(true);

        // The fusion sound replaces the source's current clip, so whatever was playing is cut off
        // and audio_Clip[1] plays from its start.
        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }
}
