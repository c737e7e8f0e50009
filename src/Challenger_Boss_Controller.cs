/*
 * Drives a challenge-mode selection panel that offers fights against one to four bosses at a time.
 * Load_Level_Boss reads saved progress and finds the component holding the boss name and icon
 * arrays on the given camera. One of the four Set_N_Boss_Challenger methods then turns a base
 * stage and a page number into a stage number. It looks up that stage's HP, damage and bosses,
 * computes rewards, and shows either the rewards or a lock notice. OnClickButton copies the chosen
 * stage into static fields, sets the fight mode and tutorial flag, and starts LevelLoad, which
 * loads the fight scene asynchronously. All of these share instance fields, so Load_Level_Boss
 * must run first, then a Set method, and only then OnClickButton.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Holds the stage currently shown on the panel in instance fields. A Set method overwrites those
/// fields, and OnClickButton copies them into static fields, which keep their values across the
/// scene load. Only the last Set call before OnClickButton counts, because every Set method writes
/// into the same HP, damage, reward, name and boss-count fields.
/// </summary>
public class Challenger_Boss_Controller : MonoBehaviour
{
    /// <summary>
    /// Used only inside Load_Level_Boss to reach the Set_Chanllenger_Boss_Spawn component. No other
    /// method in this class reads it afterwards.
    /// </summary>
    private GameObject main_Cam;
    /// <summary>
    /// Supplies the two lookup arrays, set_Boss_Name and boss_Icon. Every stage case indexes both
    /// with the same number, so entry k of one must belong with entry k of the other. Entry 0 of
    /// boss_Icon also serves as the placeholder sprite on locked stages. The field is null until
    /// Load_Level_Boss assigns it, and every Set method dereferences it.
    /// </summary>
    private Set_Chanllenger_Boss_Spawn set_Chanllenger_Boss_Scprit;
    /// <summary>
    /// Loading overlay. LevelLoad switches it on just before the asynchronous scene load begins,
    /// and nothing here switches it off again, because the single-mode load replaces the scene it
    /// belongs to.
    /// </summary>
    public GameObject levelLoadScene;
    
    /// <summary>
    /// Main-game progress, read from the LEVELS key. Each Set method compares it against that
    /// mode's unlock threshold. It is read without a default, so a fresh save gives 0. Even
    /// single-boss stage 1, whose threshold is 1, then shows as locked.
    /// </summary>
    private int level_Game;
    /// <summary>
    /// Filled by Set_Boss_1_Need_Level_Unlock from a table of tiers. The other three modes instead
    /// compute their threshold as a multiple of the stage number.
    /// </summary>
    private int boss_1_Need_Level_To_Unlock;
    private int boss_1_Level;

    /// <summary>
    /// Main-game level needed for two-boss stages, computed as stage × 6 inside
    /// Set_2_Boss_Challenger. Stage 3, for example, needs level 18.
    /// </summary>
    private int boss_2_Need_Level_To_Unlock;
    private int boss_2_Level;

    /// <summary>
    /// Main-game level needed for three-boss stages, computed as stage × 10. Stage 2 needs level
    /// 20, and stage 20 needs level 200.
    /// </summary>
    private int boss_3_Need_Level_To_Unlock;
    private int boss_3_Level;

    /// <summary>
    /// Main-game level needed for four-boss stages, computed as stage × 15. Stage 2 needs level 30,
    /// and stage 20 needs level 300.
    /// </summary>
    private int boss_4_Need_Level_To_Unlock;
    private int boss_4_Level;

    /// <summary>
    /// Starting HP and damage handed to the fight. OnClickButton writes them from the panel's
    /// working values, and because they are static they still hold those values after LevelLoad
    /// replaces the scene.
    /// </summary>
    public static int health_Boss_Chanllenger_Static;
    public static int dame_Boss_Chanllenger_Static;

    /// <summary>
    /// Working HP and damage for the stage on display, written by the switch in the last Set call.
    /// A stage number that has no case in that switch leaves whatever the previous Set call wrote.
    /// </summary>
    public int boss_Chanllenger_Start_HP;
    public int boss_Chanllenger_Start_Dame;

    /// <summary>
    /// Base stage for this panel. The Set methods add ten for each page after the first. With a
    /// base of 4, page 1 shows stage 4 and page 3 shows stage 4 + 2 × 10 = 24.
    /// </summary>
    public int this_Level_Boss_Chanllenger;
    /// <summary>
    /// Stage now on display, recomputed at the top of each Set method. It drives the switch, the
    /// reward formulas, the unlock threshold and the play-button check. OnClickButton copies it to
    /// level_Boss_Chanllenger_Static.
    /// </summary>
    public int current_Level_Boss_Chanllenger;
    public static int level_Boss_Chanllenger_Static;

    /// <summary>
    /// Each text shows either "+ " followed by the reward value, or a question-mark placeholder
    /// when main-game progress is below the unlock threshold.
    /// </summary>
    public Text ball_Reward_Text;
    public Text point_Reward_Text;
    public Text skill_Reward_Text;

    /// <summary>
    /// Its active state is the only thing in this class that stands between the panel and the
    /// fight. OnClickButton itself checks neither the unlock threshold nor saved mode progress. The
    /// button is shown only when both checks in the current Set method pass.
    /// </summary>
    public GameObject play_Button;
    /// <summary>
    /// Lock overlay, shown together with lock_Text_Notice when main-game progress is below the
    /// threshold. It is hidden otherwise.
    /// </summary>
    public GameObject lock_Boss_Level;
    public Text lock_Text_Notice;
    /// <summary>
    /// Panel image slots, filled from index 0 upward. Set_N writes N slots, so the array needs at
    /// least four entries before Set_4_Boss_Challenger is called. Slots above N are left untouched
    /// and keep whatever sprite they had before.
    /// </summary>
    public Image[] boss_Icon;

    /// <summary>
    /// Boss count of the stage on display, 1 to 4, assigned as the last step of each Set method.
    /// OnClickButton sizes the static name array from it. While it is still 0, before any Set call,
    /// no case there matches and name_Boss_Static keeps its earlier contents.
    /// </summary>
    private int number_Boss;
  
    /// <summary>
    /// Working rewards for the stage on display. Ball and skill rewards always come from per-mode
    /// formulas. The point reward comes from the switch in single-boss mode and from a formula in
    /// the other three modes.
    /// </summary>
    public int ball_Reward_Value;
    public int point_Reward_Value;
    public int skill_Reward_Value;

    /// <summary>
    /// Rewards copied from the working values by OnClickButton. Like the other static fields, they
    /// outlive the scene load.
    /// </summary>
    public static int ball_Reward_Value_Static;
    public static int point_Reward_Value_Static;
    public static int skill_Reward_Value_Static;

    /// <summary>
    /// Boss count of the chosen stage, published by OnClickButton next to the name list. It always
    /// equals that list's length when the list was built by the same call.
    /// </summary>
    public static int number_Boss_Spawn_Static;

    /// <summary>
    /// Rebuilt as a new array on each OnClickButton call with a matching boss count. Its length
    /// therefore matches number_Boss_Spawn_Static from the same call.
    /// </summary>
    public static string[] name_Boss_Static;
    /// <summary>
    /// Replaced with a new array of the mode's boss count by each stage case, rather than cleared.
    /// OnClickButton reads it by position, so its length must be at least number_Boss when the
    /// button is pressed.
    /// </summary>
    public string[] this_Name_Boss;

    /// <summary>
    /// Does nothing. All setup happens in Load_Level_Boss, which has to be called before any Set
    /// method because the Set methods read the arrays and saved values it loads.
    /// </summary>
    void Awake()
    {
    }

    /// <summary>
    /// Loads everything the Set methods need. M_Cam must carry a Set_Chanllenger_Boss_Spawn
    /// component. If it is missing, GetComponent returns null and the first Set call fails when it
    /// reads the name or icon array. The method does not refresh the panel by itself, so a Set
    /// method has to follow it.
    /// </summary>
    public void Load_Level_Boss(GameObject M_Cam)
    {
        main_Cam = M_Cam;
        set_Chanllenger_Boss_Scprit = main_Cam.GetComponent<Set_Chanllenger_Boss_Spawn>();

        // No default is passed here, so PlayerPrefs returns 0 when the key has never been saved.
        level_Game = PlayerPrefs.GetInt("LEVELS");
        // Per-mode progress. A stage's play button shows only when the saved value for that mode
        // is at least the stage number, so this value works as the highest stage the player may
        // start. A fresh save reads 1, so stage 1 can be played before any clear.
        boss_1_Level = PlayerPrefs.GetInt("BOSS_CHANLLENGER_1", 1);
        boss_2_Level = PlayerPrefs.GetInt("BOSS_CHANLLENGER_2", 1);
        boss_3_Level = PlayerPrefs.GetInt("BOSS_CHANLLENGER_3", 1);
        boss_4_Level = PlayerPrefs.GetInt("BOSS_CHANLLENGER_4", 1);
    }

    /// <summary>
    /// Sets up a single-boss stage. Example: base 3 and page 2 give stage 13. Stage 13 falls in the
    /// 40 tier, and its case gives 30000 HP, 450 damage and 7 points. The formulas add 390 balls
    /// and 52 skill. With LEVELS at 40 or more, the rewards show, and the play button appears if
    /// the saved single-boss progress is at least 13.
    /// </summary>
    public void Set_1_Boss_Challenger(int parth_1_Boss)
    {
        // Page 1 gives the base stage itself, and each later page adds ten. A page of 0 or less
        // gives a stage below the base, possibly 0 or negative, which has no case in the switch.
        current_Level_Boss_Chanllenger = this_Level_Boss_Chanllenger + (parth_1_Boss - 1) * 10;
        // Has to run after the stage number is assigned, because the tier lookup reads
        // current_Level_Boss_Chanllenger. Called before it, the threshold would belong to the
        // previously shown stage.
        Set_Boss_1_Need_Level_Unlock();
        // Only HP, damage and point reward vary stage by stage here. Ball and skill rewards come
        // from multiples of the stage after the switch. There are cases for stages 1 to 100 and no
        // default, so any other number keeps the previous call's HP, damage and points.
        switch (current_Level_Boss_Chanllenger)
        {
            // Easiest stage: 1000 HP, 30 damage and 5 points. With the formulas below it also pays
            // 30 balls and 4 skill.
            case 1:
                boss_Chanllenger_Start_HP = 1000;
                boss_Chanllenger_Start_Dame = 30;

                point_Reward_Value = 5;
                break;
            case 2:
                boss_Chanllenger_Start_HP = 1600;
                boss_Chanllenger_Start_Dame = 60;

                point_Reward_Value = 5;
                break;
            case 3:
                boss_Chanllenger_Start_HP = 2400;
                boss_Chanllenger_Start_Dame = 80;

                point_Reward_Value = 5;
                break;
            case 4:
                boss_Chanllenger_Start_HP = 3600;
                boss_Chanllenger_Start_Dame = 100;

                point_Reward_Value = 5;
                break;
            case 5:
                boss_Chanllenger_Start_HP = 4500;
                boss_Chanllenger_Start_Dame = 130;

                point_Reward_Value = 5;
                break;
            case 6:
                boss_Chanllenger_Start_HP = 6000;
                boss_Chanllenger_Start_Dame = 160;

                point_Reward_Value = 5;
                break;
            case 7:
                boss_Chanllenger_Start_HP = 8200;
                boss_Chanllenger_Start_Dame = 190;

                point_Reward_Value = 5;
                break;
            case 8:
                boss_Chanllenger_Start_HP = 10600;
                boss_Chanllenger_Start_Dame = 220;

                point_Reward_Value = 5;
                break;
            case 9:
                boss_Chanllenger_Start_HP = 13400;
                boss_Chanllenger_Start_Dame = 250;

                point_Reward_Value = 5;
                break;
            // Every tenth stage pays more points than the stages around it. Stage 10 gives 8,
            // while stages 1 to 9 give 5 and stages 11 to 19 give 7. Its HP and damage also peak
            // above those of the next stage.
            case 10:
                boss_Chanllenger_Start_HP = 20000;
                boss_Chanllenger_Start_Dame = 400;

                point_Reward_Value = 8;
                break;
            // Each new group of ten starts below the previous tenth stage: 18000 HP and 300 damage
            // here, against 20000 and 400 at stage 10. The unlock tier also steps up here, from 20
            // to 40.
            case 11:
                boss_Chanllenger_Start_HP = 18000;
                boss_Chanllenger_Start_Dame = 300;

                point_Reward_Value = 7;
                break;
            case 12:
                boss_Chanllenger_Start_HP = 24000;
                boss_Chanllenger_Start_Dame = 370;

                point_Reward_Value = 7;
                break;
            case 13:
                boss_Chanllenger_Start_HP = 30000;
                boss_Chanllenger_Start_Dame = 450;

                point_Reward_Value = 7;
                break;
            case 14:
                boss_Chanllenger_Start_HP = 38000;
                boss_Chanllenger_Start_Dame = 520;

                point_Reward_Value = 7;
                break;
            case 15:
                boss_Chanllenger_Start_HP = 45000;
                boss_Chanllenger_Start_Dame = 600;

                point_Reward_Value = 7;
                break;
            case 16:
                boss_Chanllenger_Start_HP = 54000;
                boss_Chanllenger_Start_Dame = 700;

                point_Reward_Value = 7;
                break;
            case 17:
                boss_Chanllenger_Start_HP = 66000;
                boss_Chanllenger_Start_Dame = 800;

                point_Reward_Value = 7;
                break;
            case 18:
                boss_Chanllenger_Start_HP = 78000;
                boss_Chanllenger_Start_Dame = 900;

                point_Reward_Value = 7;
                break;
            case 19:
                boss_Chanllenger_Start_HP = 90000;
                boss_Chanllenger_Start_Dame = 1000;

                point_Reward_Value = 7;
                break;
            case 20:
                boss_Chanllenger_Start_HP = 120000;
                boss_Chanllenger_Start_Dame = 1300;

                point_Reward_Value = 12;
                break;
            case 21:
                boss_Chanllenger_Start_HP = 110000;
                boss_Chanllenger_Start_Dame = 1200;

                point_Reward_Value = 10;
                break;
            case 22:
                boss_Chanllenger_Start_HP = 130000;
                boss_Chanllenger_Start_Dame = 1450;

                point_Reward_Value = 10;
                break;
            case 23:
                boss_Chanllenger_Start_HP = 150000;
                boss_Chanllenger_Start_Dame = 1600;

                point_Reward_Value = 10;
                break;
            case 24:
                boss_Chanllenger_Start_HP = 190000;
                boss_Chanllenger_Start_Dame = 1750;

                point_Reward_Value = 10;
                break;
            case 25:
                boss_Chanllenger_Start_HP = 250000;
                boss_Chanllenger_Start_Dame = 1900;

                point_Reward_Value = 10;
                break;
            case 26:
                boss_Chanllenger_Start_HP = 280000;
                boss_Chanllenger_Start_Dame = 2100;

                point_Reward_Value = 10;
                break;
            case 27:
                boss_Chanllenger_Start_HP = 320000;
                boss_Chanllenger_Start_Dame = 2300;

                point_Reward_Value = 10;
                break;
            case 28:
                boss_Chanllenger_Start_HP = 360000;
                boss_Chanllenger_Start_Dame = 2700;

                point_Reward_Value = 10;
                break;
            case 29:
                boss_Chanllenger_Start_HP = 400000;
                boss_Chanllenger_Start_Dame = 3000;

                point_Reward_Value = 10;
                break;
            case 30:
                boss_Chanllenger_Start_HP = 520000;
                boss_Chanllenger_Start_Dame = 3700;

                point_Reward_Value = 15;
                break;
            case 31:
                boss_Chanllenger_Start_HP = 460000;
                boss_Chanllenger_Start_Dame = 3500;

                point_Reward_Value = 12;
                break;
            case 32:
                boss_Chanllenger_Start_HP = 520000;
                boss_Chanllenger_Start_Dame = 4000;

                point_Reward_Value = 12;
                break;
            case 33:
                boss_Chanllenger_Start_HP = 580000;
                boss_Chanllenger_Start_Dame = 4500;

                point_Reward_Value = 12;
                break;
            case 34:
                boss_Chanllenger_Start_HP = 650000;
                boss_Chanllenger_Start_Dame = 5000;

                point_Reward_Value = 12;
                break;
            case 35:
                boss_Chanllenger_Start_HP = 720000;
                boss_Chanllenger_Start_Dame = 5500;

                point_Reward_Value = 12;
                break;
            case 36:
                boss_Chanllenger_Start_HP = 790000;
                boss_Chanllenger_Start_Dame = 6000;

                point_Reward_Value = 12;
                break;
            case 37:
                boss_Chanllenger_Start_HP = 870000;
                boss_Chanllenger_Start_Dame = 6500;

                point_Reward_Value = 12;
                break;
            case 38:
                boss_Chanllenger_Start_HP = 950000;
                boss_Chanllenger_Start_Dame = 7000;

                point_Reward_Value = 12;
                break;
            case 39:
                boss_Chanllenger_Start_HP = 1020000;
                boss_Chanllenger_Start_Dame = 7500;

                point_Reward_Value = 12;
                break;
            case 40:
                boss_Chanllenger_Start_HP = 1200000;
                boss_Chanllenger_Start_Dame = 9000;

                point_Reward_Value = 17;
                break;
            case 41:
                boss_Chanllenger_Start_HP = 1100000;
                boss_Chanllenger_Start_Dame = 8100;

                point_Reward_Value = 15;
                break;
            case 42:
                boss_Chanllenger_Start_HP = 1180000;
                boss_Chanllenger_Start_Dame = 8700;

                point_Reward_Value = 15;
                break;
            case 43:
                boss_Chanllenger_Start_HP = 1260000;
                boss_Chanllenger_Start_Dame = 9500;

                point_Reward_Value = 15;
                break;
            case 44:
                boss_Chanllenger_Start_HP = 1350000;
                boss_Chanllenger_Start_Dame = 10200;

                point_Reward_Value = 15;
                break;
            case 45:
                boss_Chanllenger_Start_HP = 1450000;
                boss_Chanllenger_Start_Dame = 11000;

                point_Reward_Value = 15;
                break;
            case 46:
                boss_Chanllenger_Start_HP = 1550000;
                boss_Chanllenger_Start_Dame = 11500;

                point_Reward_Value = 15;
                break;
            case 47:
                boss_Chanllenger_Start_HP = 1650000;
                boss_Chanllenger_Start_Dame = 12000;

                point_Reward_Value = 15;
                break;
            case 48:
                boss_Chanllenger_Start_HP = 1750000;
                boss_Chanllenger_Start_Dame = 12500;

                point_Reward_Value = 15;
                break;
            case 49:
                boss_Chanllenger_Start_HP = 1870000;
                boss_Chanllenger_Start_Dame = 13000;

                point_Reward_Value = 15;
                break;
            case 50:
                boss_Chanllenger_Start_HP = 2100000;
                boss_Chanllenger_Start_Dame = 15000;

                point_Reward_Value = 20;
                break;
            case 51:
                boss_Chanllenger_Start_HP = 2000000;
                boss_Chanllenger_Start_Dame = 13500;

                point_Reward_Value = 17;
                break;
            case 52:
                boss_Chanllenger_Start_HP = 2150000;
                boss_Chanllenger_Start_Dame = 14000;

                point_Reward_Value = 17;
                break;
            case 53:
                boss_Chanllenger_Start_HP = 2300000;
                boss_Chanllenger_Start_Dame = 14500;

                point_Reward_Value = 17;
                break;
            case 54:
                boss_Chanllenger_Start_HP = 2450000;
                boss_Chanllenger_Start_Dame = 15000;

                point_Reward_Value = 17;
                break;
            case 55:
                boss_Chanllenger_Start_HP = 2600000;
                boss_Chanllenger_Start_Dame = 15500;

                point_Reward_Value = 17;
                break;
            case 56:
                boss_Chanllenger_Start_HP = 2750000;
                boss_Chanllenger_Start_Dame = 16000;

                point_Reward_Value = 17;
                break;
            case 57:
                boss_Chanllenger_Start_HP = 2900000;
                boss_Chanllenger_Start_Dame = 16500;

                point_Reward_Value = 17;
                break;
            case 58:
                boss_Chanllenger_Start_HP = 3050000;
                boss_Chanllenger_Start_Dame = 17000;

                point_Reward_Value = 17;
                break;
            case 59:
                boss_Chanllenger_Start_HP = 3200000;
                boss_Chanllenger_Start_Dame = 17500;

                point_Reward_Value = 17;
                break;
            case 60:
                boss_Chanllenger_Start_HP = 3700000;
                boss_Chanllenger_Start_Dame = 20000;

                point_Reward_Value = 22;
                break;
            case 61:
                boss_Chanllenger_Start_HP = 3350000;
                boss_Chanllenger_Start_Dame = 18000;

                point_Reward_Value = 20;
                break;
            case 62:
                boss_Chanllenger_Start_HP = 3500000;
                boss_Chanllenger_Start_Dame = 18500;

                point_Reward_Value = 20;
                break;
            case 63:
                boss_Chanllenger_Start_HP = 3700000;
                boss_Chanllenger_Start_Dame = 19200;

                point_Reward_Value = 20;
                break;
            case 64:
                boss_Chanllenger_Start_HP = 4000000;
                boss_Chanllenger_Start_Dame = 20000;

                point_Reward_Value = 20;
                break;
            case 65:
                boss_Chanllenger_Start_HP = 4400000;
                boss_Chanllenger_Start_Dame = 21000;

                point_Reward_Value = 20;
                break;
            case 66:
                boss_Chanllenger_Start_HP = 4800000;
                boss_Chanllenger_Start_Dame = 22000;

                point_Reward_Value = 20;
                break;
            case 67:
                boss_Chanllenger_Start_HP = 5200000;
                boss_Chanllenger_Start_Dame = 23000;

                point_Reward_Value = 20;
                break;
            case 68:
                boss_Chanllenger_Start_HP = 5600000;
                boss_Chanllenger_Start_Dame = 24000;

                point_Reward_Value = 20;
                break;
            case 69:
                boss_Chanllenger_Start_HP = 6000000;
                boss_Chanllenger_Start_Dame = 25000;

                point_Reward_Value = 20;
                break;
            case 70:
                boss_Chanllenger_Start_HP = 7000000;
                boss_Chanllenger_Start_Dame = 28000;

                point_Reward_Value = 27;
                break;
            case 71:
                boss_Chanllenger_Start_HP = 6500000;
                boss_Chanllenger_Start_Dame = 26000;

                point_Reward_Value = 25;
                break;
            case 72:
                boss_Chanllenger_Start_HP = 7000000;
                boss_Chanllenger_Start_Dame = 27000;

                point_Reward_Value = 25;
                break;
            case 73:
                boss_Chanllenger_Start_HP = 7500000;
                boss_Chanllenger_Start_Dame = 28000;

                point_Reward_Value = 25;
                break;
            case 74:
                boss_Chanllenger_Start_HP = 8000000;
                boss_Chanllenger_Start_Dame = 29000;

                point_Reward_Value = 25;
                break;
            case 75:
                boss_Chanllenger_Start_HP = 8500000;
                boss_Chanllenger_Start_Dame = 30000;

                point_Reward_Value = 25;
                break;
            case 76:
                boss_Chanllenger_Start_HP = 9000000;
                boss_Chanllenger_Start_Dame = 31000;

                point_Reward_Value = 25;
                break;
            case 77:
                boss_Chanllenger_Start_HP = 10000000;
                boss_Chanllenger_Start_Dame = 31500;

                point_Reward_Value = 25;
                break;
            case 78:
                boss_Chanllenger_Start_HP = 11000000;
                boss_Chanllenger_Start_Dame = 32000;

                point_Reward_Value = 25;
                break;
            case 79:
                boss_Chanllenger_Start_HP = 12000000;
                boss_Chanllenger_Start_Dame = 32500;

                point_Reward_Value = 25;
                break;
            case 80:
                boss_Chanllenger_Start_HP = 14000000;
                boss_Chanllenger_Start_Dame = 35000;

                point_Reward_Value = 35;
                break;
            case 81:
                boss_Chanllenger_Start_HP = 13000000;
                boss_Chanllenger_Start_Dame = 33000;

                point_Reward_Value = 30;
                break;
            case 82:
                boss_Chanllenger_Start_HP = 14000000;
                boss_Chanllenger_Start_Dame = 34000;

                point_Reward_Value = 30;
                break;
            case 83:
                boss_Chanllenger_Start_HP = 15000000;
                boss_Chanllenger_Start_Dame = 35000;

                point_Reward_Value = 30;
                break;
            case 84:
                boss_Chanllenger_Start_HP = 16000000;
                boss_Chanllenger_Start_Dame = 36000;

                point_Reward_Value = 30;
                break;
            case 85:
                boss_Chanllenger_Start_HP = 17500000;
                boss_Chanllenger_Start_Dame = 37000;

                point_Reward_Value = 30;
                break;
            case 86:
                boss_Chanllenger_Start_HP = 19000000;
                boss_Chanllenger_Start_Dame = 38000;

                point_Reward_Value = 30;
                break;
            case 87:
                boss_Chanllenger_Start_HP = 21000000;
                boss_Chanllenger_Start_Dame = 39000;

                point_Reward_Value = 30;
                break;
            case 88:
                boss_Chanllenger_Start_HP = 22500000;
                boss_Chanllenger_Start_Dame = 40500;

                point_Reward_Value = 30;
                break;
            case 89:
                boss_Chanllenger_Start_HP = 24000000;
                boss_Chanllenger_Start_Dame = 42000;

                point_Reward_Value = 30;
                break;
            case 90:
                boss_Chanllenger_Start_HP = 26000000;
                boss_Chanllenger_Start_Dame = 43500;

                point_Reward_Value = 40;
                break;
            case 91:
                boss_Chanllenger_Start_HP = 28000000;
                boss_Chanllenger_Start_Dame = 45000;

                point_Reward_Value = 40;
                break;
            case 92:
                boss_Chanllenger_Start_HP = 30000000;
                boss_Chanllenger_Start_Dame = 46500;

                point_Reward_Value = 40;
                break;
            case 93:
                boss_Chanllenger_Start_HP = 32000000;
                boss_Chanllenger_Start_Dame = 48000;

                point_Reward_Value = 40;
                break;
            case 94:
                boss_Chanllenger_Start_HP = 34000000;
                boss_Chanllenger_Start_Dame = 50000;

                point_Reward_Value = 40;
                break;
            case 95:
                boss_Chanllenger_Start_HP = 36000000;
                boss_Chanllenger_Start_Dame = 52000;

                point_Reward_Value = 40;
                break;
            case 96:
                boss_Chanllenger_Start_HP = 38000000;
                boss_Chanllenger_Start_Dame = 54000;

                point_Reward_Value = 40;
                break;
            case 97:
                boss_Chanllenger_Start_HP = 40000000;
                boss_Chanllenger_Start_Dame = 56000;

                point_Reward_Value = 40;
                break;
            case 98:
                boss_Chanllenger_Start_HP = 42000000;
                boss_Chanllenger_Start_Dame = 58000;

                point_Reward_Value = 40;
                break;
            case 99:
                boss_Chanllenger_Start_HP = 44000000;
                boss_Chanllenger_Start_Dame = 60000;

                point_Reward_Value = 40;
                break;
            // Last stage with a case. Its HP of 46000000 is the largest value in this switch, and
            // in int this is still far below the overflow limit. It falls in the 220 tier of
            // Set_Boss_1_Need_Level_Unlock.
            case 100:
                boss_Chanllenger_Start_HP = 46000000;
                boss_Chanllenger_Start_Dame = 62000;

                point_Reward_Value = 50;
                break;
        }
        // Balls scale at 30 per stage, so stage 13 gives 390 and stage 100 gives 3000. The skill
        // reward below is 4 per stage, so stage 100 gives 400.
        ball_Reward_Value = 30 * current_Level_Boss_Chanllenger;
        skill_Reward_Value = 4 * current_Level_Boss_Chanllenger;

        // Single slot; the name index equals the stage number. set_Boss_Name must therefore have
        // more entries than the highest stage reached, which means at least 101 entries for stage
        // 100.
        this_Name_Boss = new string[1];
        this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[current_Level_Boss_Chanllenger];

        // Unlocked when main-game progress reaches the tier threshold. This decides only whether
        // the stage is shown; whether it can be played is decided by the inner check on saved mode
        // progress.
        if (level_Game >= boss_1_Need_Level_To_Unlock)
        {
            ball_Reward_Text.text = "+ " + ball_Reward_Value;
            point_Reward_Text.text = "+ " + point_Reward_Value;
            skill_Reward_Text.text = "+ " + skill_Reward_Value;

            // Unlike the other three modes, this mode sets its icon only on the unlocked branch.
            // It uses the stage number directly as the index into boss_Icon.
            boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[current_Level_Boss_Chanllenger];

            lock_Boss_Level.SetActive(false);

            // Saved progress for this mode must be at least the stage. With a saved value of 5,
            // stage 5 shows the play button and stage 6 does not, even when the main-game
            // threshold is met.
            if (boss_1_Level >= current_Level_Boss_Chanllenger)
            {
                play_Button.SetActive(true);
            }
            else
            {
                play_Button.SetActive(false);
            }
        }
        else
        {
            // Locked branch. Rewards are hidden behind placeholders, and the icon falls back to
            // entry 0.
            ball_Reward_Text.text = " ?????? ";
            point_Reward_Text.text = " ??????";
            skill_Reward_Text.text = " ??????";

            // Entry 0 of the icon array is the shared placeholder for locked stages in all four
            // modes.
            boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[0];

            lock_Boss_Level.SetActive(true);
            // For stage 13 this reads "Pass lvl 40", with "to unlock" on the next line.
            lock_Text_Notice.text = "Pass lvl " + boss_1_Need_Level_To_Unlock + "\n to unlock";

            play_Button.SetActive(false);
        }

        // Assigned last, after every field that OnClickButton copies has been filled.
        number_Boss = 1;
    }

    /// <summary>
    /// Sets up a two-boss stage. There are cases for stages 1 to 30. Each case sets HP, damage,
    /// both names and both icons; all rewards come from formulas. Example: stage 3 has bosses 6 and
    /// 5, 10000 HP and 180 damage, and needs main level 18. It pays 400 balls, 11 points and 30
    /// skill.
    /// </summary>
    public void Set_2_Boss_Challenger(int parth_2_Boss)
    {
        // Same base-plus-page rule as the single-boss mode. With 30 cases, stage numbers above 30
        // have no case.
        current_Level_Boss_Chanllenger = this_Level_Boss_Chanllenger + (parth_2_Boss - 1) * 10;
        // Linear threshold: stage 1 needs level 6, stage 10 needs 60 and stage 30 needs 180.
        // Unlike the single-boss mode, this needs no separate method, and it is computed from the
        // stage number just assigned.
        boss_2_Need_Level_To_Unlock = current_Level_Boss_Chanllenger * 6;
        // Each case writes the icons directly into the panel slots, before the lock check. The
        // locked branch below relies on running afterwards so that it can overwrite them with the
        // placeholder.
        switch (current_Level_Boss_Chanllenger)
        {
            case 1:
                boss_Chanllenger_Start_HP = 2000;
                boss_Chanllenger_Start_Dame = 60;
                // Name slot k and icon slot k always come from the same catalogue index within a
                // case. The pairs therefore line up when OnClickButton hands the names to the
                // fight.
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[4];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[3];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[4];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[3];
                break;
            case 2:
                boss_Chanllenger_Start_HP = 4500;
                boss_Chanllenger_Start_Dame = 120;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[1];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[2];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[1];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[2];
                break;
            case 3:
                boss_Chanllenger_Start_HP = 10000;
                boss_Chanllenger_Start_Dame = 180;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[6];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[5];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[6];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[5];
                break;
            case 4:
                boss_Chanllenger_Start_HP = 20000;
                boss_Chanllenger_Start_Dame = 280;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[9];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[10];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[9];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[10];
                break;
            case 5:
                boss_Chanllenger_Start_HP = 35000;
                boss_Chanllenger_Start_Dame = 400;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[13];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[14];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[13];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[14];
                break;
            case 6:
                boss_Chanllenger_Start_HP = 60000;
                boss_Chanllenger_Start_Dame = 700;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[5];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[2];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[5];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[2];
                break;
            case 7:
                boss_Chanllenger_Start_HP = 90000;
                boss_Chanllenger_Start_Dame = 800;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[7];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[18];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[7];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[18];
                break;
            case 8:
                boss_Chanllenger_Start_HP = 150000;
                boss_Chanllenger_Start_Dame = 1400;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[8];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[17];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[8];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[17];
                break;
            case 9:
                boss_Chanllenger_Start_HP = 240000;
                boss_Chanllenger_Start_Dame = 1700;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[16];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[15];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[16];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[15];
                break;
            // Stage 10 moves HP from 240000 to 350000 and damage from 1700 to 2500, which is
            // larger than the steps around it. Its two bosses are 18 and 19.
            case 10:
                boss_Chanllenger_Start_HP = 350000;
                boss_Chanllenger_Start_Dame = 2500;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[18];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[19];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[18];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[19];
                break;
            case 11:
                boss_Chanllenger_Start_HP = 470000;
                boss_Chanllenger_Start_Dame = 3300;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[11];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[12];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[11];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[12];
                break;
            case 12:
                boss_Chanllenger_Start_HP = 620000;
                boss_Chanllenger_Start_Dame = 4000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[20];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[23];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[20];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[23];
                break;
            case 13:
                boss_Chanllenger_Start_HP = 780000;
                boss_Chanllenger_Start_Dame = 6000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[28];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[29];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[28];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[29];
                break;
            case 14:
                boss_Chanllenger_Start_HP = 950000;
                boss_Chanllenger_Start_Dame = 7000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[16];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[37];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[16];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[37];
                break;
            case 15:
                boss_Chanllenger_Start_HP = 1100000;
                boss_Chanllenger_Start_Dame = 8500;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[31];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[34];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[31];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[34];
                break;
            case 16:
                boss_Chanllenger_Start_HP = 1300000;
                boss_Chanllenger_Start_Dame = 10000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[30];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[36];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[30];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[36];
                break;
            case 17:
                boss_Chanllenger_Start_HP = 1500000;
                boss_Chanllenger_Start_Dame = 11000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[39];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[45];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[39];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[45];
                break;
            case 18:
                boss_Chanllenger_Start_HP = 1800000;
                boss_Chanllenger_Start_Dame = 12500;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[41];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[38];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[41];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[38];
                break;
            case 19:
                boss_Chanllenger_Start_HP = 2200000;
                boss_Chanllenger_Start_Dame = 14000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[40];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[53];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[40];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[53];
                break;
            case 20:
                boss_Chanllenger_Start_HP = 2600000;
                boss_Chanllenger_Start_Dame = 16000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[54];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[56];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[54];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[56];
                break;
            case 21:
                boss_Chanllenger_Start_HP = 3000000;
                boss_Chanllenger_Start_Dame = 18000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[54];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[59];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[54];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[59];
                break;
            case 22:
                boss_Chanllenger_Start_HP = 3500000;
                boss_Chanllenger_Start_Dame = 20000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[57];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[65];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[57];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[65];
                break;
            case 23:
                boss_Chanllenger_Start_HP = 4000000;
                boss_Chanllenger_Start_Dame = 22000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[58];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[63];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[58];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[63];
                break;
            case 24:
                boss_Chanllenger_Start_HP = 4500000;
                boss_Chanllenger_Start_Dame = 24000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[60];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[69];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[60];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[69];
                break;
            case 25:
                boss_Chanllenger_Start_HP = 5000000;
                boss_Chanllenger_Start_Dame = 26000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[61];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[72];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[61];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[72];
                break;
            case 26:
                boss_Chanllenger_Start_HP = 6000000;
                boss_Chanllenger_Start_Dame = 28000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[64];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[67];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[64];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[67];
                break;
            case 27:
                boss_Chanllenger_Start_HP = 7000000;
                boss_Chanllenger_Start_Dame = 30000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[49];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[66];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[49];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[66];
                break;
            case 28:
                boss_Chanllenger_Start_HP = 8000000;
                boss_Chanllenger_Start_Dame = 32000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[68];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[76];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[68];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[76];
                break;
            case 29:
                boss_Chanllenger_Start_HP = 9000000;
                boss_Chanllenger_Start_Dame = 34000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[71];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[80];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[71];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[80];
                break;
            case 30:
                boss_Chanllenger_Start_HP = 10000000;
                boss_Chanllenger_Start_Dame = 36000;
                this_Name_Boss = new string[2];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[70];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[75];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[70];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[75];
                break;
        }

        // For stage 3: balls 100 + 300 = 400, points 5 + 6 = 11, skill 30. For stage 30: 3100
        // balls, 65 points and 300 skill.
        ball_Reward_Value = 100 + 100 * current_Level_Boss_Chanllenger;
        point_Reward_Value = 5 + 2 * current_Level_Boss_Chanllenger;
        skill_Reward_Value = 10 * current_Level_Boss_Chanllenger;

        // Here the icons chosen by the switch stay as they are; only the texts, the lock overlay
        // and the play button change.
        if (level_Game >= boss_2_Need_Level_To_Unlock)
        {
            ball_Reward_Text.text = "+ " + ball_Reward_Value;
            point_Reward_Text.text = "+ " + point_Reward_Value;
            skill_Reward_Text.text = "+ " + skill_Reward_Value;

            lock_Boss_Level.SetActive(false);

            // Uses the saved progress for the two-boss mode only. A high value in another mode
            // does not open stages here.
            if (boss_2_Level >= current_Level_Boss_Chanllenger)
            {
                play_Button.SetActive(true);
            }
            else
            {
                play_Button.SetActive(false);
            }
        }
        else
        {
            ball_Reward_Text.text = " ?????? ";
            point_Reward_Text.text = " ??????";
            skill_Reward_Text.text = " ??????";

            // Overwrites both icons the switch just set, so a locked stage does not reveal which
            // bosses it holds.
            boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[0];
            boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[0];
           
            lock_Boss_Level.SetActive(true);
            lock_Text_Notice.text = "Pass lvl " + boss_2_Need_Level_To_Unlock + "\n to unlock";

            play_Button.SetActive(false);
        }

        // Assigned last, so that OnClickButton copies exactly two names from the array built
        // above.
        number_Boss = 2;
    }

    /// <summary>
    /// Sets up a three-boss stage, with cases for stages 1 to 20. Example: stage 2 has bosses 2, 5
    /// and 8, 10000 HP and 160 damage, and needs main level 20. It pays 1000 balls, 20 points and
    /// 40 skill.
    /// </summary>
    public void Set_3_Boss_Challenger(int parth_3_Boss)
    {
        current_Level_Boss_Chanllenger = this_Level_Boss_Chanllenger + (parth_3_Boss - 1) * 10;
        // Stage × 10: stage 1 needs 10, stage 20 needs 200.
        boss_3_Need_Level_To_Unlock = current_Level_Boss_Chanllenger * 10;
        switch (current_Level_Boss_Chanllenger)
        {
            case 1:
                boss_Chanllenger_Start_HP = 2500;
                boss_Chanllenger_Start_Dame = 70;
                // Three name slots and three icon slots. Both boss_Icon on the panel and the name
                // array must have a third entry.
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[3];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[4];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[6];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[3];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[4];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[6];
                break;
            case 2:
                boss_Chanllenger_Start_HP = 10000;
                boss_Chanllenger_Start_Dame = 160;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[2];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[5];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[8];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[2];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[5];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[8];
                break;
            case 3:
                boss_Chanllenger_Start_HP = 25000;
                boss_Chanllenger_Start_Dame = 350;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[13];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[14];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[16];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[13];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[14];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[16];
                break;
            case 4:
                boss_Chanllenger_Start_HP = 50000;
                boss_Chanllenger_Start_Dame = 600;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[9];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[10];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[15];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[9];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[10];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[15];
                break;
            case 5:
                boss_Chanllenger_Start_HP = 135000;
                boss_Chanllenger_Start_Dame = 1000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[19];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[20];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[23];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[19];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[20];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[23];
                break;
            case 6:
                boss_Chanllenger_Start_HP = 220000;
                boss_Chanllenger_Start_Dame = 1600;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[28];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[29];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[31];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[28];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[29];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[31];
                break;
            case 7:
                boss_Chanllenger_Start_HP = 400000;
                boss_Chanllenger_Start_Dame = 3000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[34];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[30];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[36];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[34];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[30];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[36];
                break;
            case 8:
                boss_Chanllenger_Start_HP = 600000;
                boss_Chanllenger_Start_Dame = 4000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[37];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[39];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[45];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[37];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[39];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[45];
                break;
            case 9:
                boss_Chanllenger_Start_HP = 800000;
                boss_Chanllenger_Start_Dame = 6000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[38];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[43];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[47];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[38];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[43];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[47];
                break;
            case 10:
                boss_Chanllenger_Start_HP = 1100000;
                boss_Chanllenger_Start_Dame = 8000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[41];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[38];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[62];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[41];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[38];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[62];
                break;
            case 11:
                boss_Chanllenger_Start_HP = 2000000;
                boss_Chanllenger_Start_Dame = 9000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[42];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[44];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[46];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[42];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[44];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[46];
                break;
            case 12:
                boss_Chanllenger_Start_HP = 3000000;
                boss_Chanllenger_Start_Dame = 10000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[43];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[47];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[51];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[43];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[47];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[51];
                break;
            case 13:
                boss_Chanllenger_Start_HP = 4000000;
                boss_Chanllenger_Start_Dame = 11000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[37];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[39];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[45];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[37];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[39];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[45];
                break;
            case 14:
                boss_Chanllenger_Start_HP = 5000000;
                boss_Chanllenger_Start_Dame = 12000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[48];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[50];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[52];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[48];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[50];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[52];
                break;
            case 15:
                boss_Chanllenger_Start_HP = 6000000;
                boss_Chanllenger_Start_Dame = 13000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[40];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[53];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[58];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[40];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[53];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[58];
                break;
            case 16:
                boss_Chanllenger_Start_HP = 7000000;
                boss_Chanllenger_Start_Dame = 14000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[54];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[56];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[59];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[54];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[56];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[59];
                break;
            case 17:
                boss_Chanllenger_Start_HP = 8000000;
                boss_Chanllenger_Start_Dame = 15000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[41];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[47];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[62];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[41];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[47];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[62];
                break;
            case 18:
                boss_Chanllenger_Start_HP = 9000000;
                boss_Chanllenger_Start_Dame = 16000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[49];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[66];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[64];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[49];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[66];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[64];
                break;
            case 19:
                boss_Chanllenger_Start_HP = 10000000;
                boss_Chanllenger_Start_Dame = 17000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[64];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[67];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[73];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[64];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[67];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[73];
                break;
            case 20:
                boss_Chanllenger_Start_HP = 11000000;
                boss_Chanllenger_Start_Dame = 18000;
                this_Name_Boss = new string[3];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[63];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[77];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[85];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[63];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[77];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[85];
                break;
        }

        // For stage 2: 500 + 500 = 1000 balls, 10 + 10 = 20 points, 20 + 20 = 40 skill. For stage
        // 20: 5500 balls, 110 points and 220 skill.
        ball_Reward_Value = 500 + 250 * current_Level_Boss_Chanllenger;
        point_Reward_Value = 10 + 5 * current_Level_Boss_Chanllenger;
        skill_Reward_Value = 20 + 10 * current_Level_Boss_Chanllenger;
        if (level_Game >= boss_3_Need_Level_To_Unlock)
        {
            ball_Reward_Text.text = "+ " + ball_Reward_Value;
            point_Reward_Text.text = "+ " + point_Reward_Value;
            skill_Reward_Text.text = "+ " + skill_Reward_Value;

            lock_Boss_Level.SetActive(false);

            // Uses the saved progress for the three-boss mode, which defaults to 1 on a fresh
            // save. Only stage 1 can be played until that value grows.
            if (boss_3_Level >= current_Level_Boss_Chanllenger)
            {
                play_Button.SetActive(true);
            }
            else
            {
                play_Button.SetActive(false);
            }
        }
        else
        {
            ball_Reward_Text.text = " ?????? ";
            point_Reward_Text.text = " ??????";
            skill_Reward_Text.text = " ??????";

            // All three slots fall back to the placeholder, replacing the bosses the switch chose.
            boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[0];
            boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[0];
            boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[0];

            lock_Boss_Level.SetActive(true);
            lock_Text_Notice.text = "Pass lvl " + boss_3_Need_Level_To_Unlock + "\n to unlock";

            play_Button.SetActive(false);
        }

        // Makes OnClickButton copy three names.
        number_Boss = 3;
    }

    /// <summary>
    /// Sets up a four-boss stage, with cases for stages 1 to 20. Example: stage 2 has bosses 13,
    /// 14, 16 and 37, 25000 HP and 350 damage, and needs main level 30. It pays 1500 balls, 40
    /// points and 100 skill.
    /// </summary>
    public void Set_4_Boss_Challenger(int parth_4_Boss)
    {
        current_Level_Boss_Chanllenger = this_Level_Boss_Chanllenger + (parth_4_Boss - 1) * 10;
        // Stage × 15: stage 1 needs 15, stage 10 needs 150 and stage 20 needs 300.
        boss_4_Need_Level_To_Unlock = current_Level_Boss_Chanllenger * 15;
        switch (current_Level_Boss_Chanllenger)
        {
            case 1:
                boss_Chanllenger_Start_HP = 5000;
                boss_Chanllenger_Start_Dame = 100;
                // Four slots each. The panel's boss_Icon array needs a fourth entry, or this line
                // and the placeholder step below fail with an index error.
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[1];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[3];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[4];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[6];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[1];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[3];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[4];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[6];
                break;
            case 2:
                boss_Chanllenger_Start_HP = 25000;
                boss_Chanllenger_Start_Dame = 350;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[13];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[14];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[16];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[37];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[13];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[14];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[16];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[37];
                break;
            case 3:
                boss_Chanllenger_Start_HP = 95000;
                boss_Chanllenger_Start_Dame = 850;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[19];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[20];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[23];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[39];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[19];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[20];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[23];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[39];
                break;
            case 4:
                boss_Chanllenger_Start_HP = 250000;
                boss_Chanllenger_Start_Dame = 2000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[9];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[10];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[15];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[45];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[9];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[10];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[15];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[45];
                break;
            case 5:
                boss_Chanllenger_Start_HP = 550000;
                boss_Chanllenger_Start_Dame = 4000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[28];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[29];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[31];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[34];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[28];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[29];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[31];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[34];
                break;
            case 6:
                boss_Chanllenger_Start_HP = 850000;
                boss_Chanllenger_Start_Dame = 6000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[38];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[43];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[47];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[51];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[38];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[43];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[47];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[51];
                break;
            case 7:
                boss_Chanllenger_Start_HP = 1250000;
                boss_Chanllenger_Start_Dame = 7500;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[40];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[53];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[58];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[63];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[40];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[53];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[58];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[63];
                break;
            case 8:
                boss_Chanllenger_Start_HP = 1800000;
                boss_Chanllenger_Start_Dame = 9000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[49];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[64];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[66];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[67];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[49];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[64];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[66];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[67];
                break;
            case 9:
                boss_Chanllenger_Start_HP = 3000000;
                boss_Chanllenger_Start_Dame = 12000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[68];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[55];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[60];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[61];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[68];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[55];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[60];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[61];
                break;
            // Halfway stage: 6000000 HP against 3000000 at stage 9, and 15000 damage. Two of its
            // bosses, 77 and 85, reach the higher catalogue indices, so the catalogue arrays need
            // more than 85 entries.
            case 10:
                boss_Chanllenger_Start_HP = 6000000;
                boss_Chanllenger_Start_Dame = 15000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[54];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[59];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[77];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[85];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[54];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[59];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[77];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[85];
                break;
            case 11:
                boss_Chanllenger_Start_HP = 9000000;
                boss_Chanllenger_Start_Dame = 18000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[54];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[56];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[59];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[82];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[54];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[56];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[59];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[82];
                break;
            case 12:
                boss_Chanllenger_Start_HP = 12000000;
                boss_Chanllenger_Start_Dame = 21000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[55];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[60];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[61];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[68];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[55];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[60];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[61];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[68];
                break;
            case 13:
                boss_Chanllenger_Start_HP = 15000000;
                boss_Chanllenger_Start_Dame = 24000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[65];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[71];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[80];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[87];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[65];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[71];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[80];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[87];
                break;
            case 14:
                boss_Chanllenger_Start_HP = 18000000;
                boss_Chanllenger_Start_Dame = 27000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[69];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[72];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[74];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[76];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[69];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[72];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[74];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[76];
                break;
            case 15:
                boss_Chanllenger_Start_HP = 20000000;
                boss_Chanllenger_Start_Dame = 30000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[69];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[72];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[74];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[76];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[69];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[72];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[74];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[76];
                break;
            case 16:
                boss_Chanllenger_Start_HP = 20000000;
                boss_Chanllenger_Start_Dame = 30000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[69];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[72];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[74];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[76];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[69];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[72];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[74];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[76];
                break;
            case 17:
                boss_Chanllenger_Start_HP = 20000000;
                boss_Chanllenger_Start_Dame = 30000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[69];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[72];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[74];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[76];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[69];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[72];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[74];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[76];
                break;
            case 18:
                boss_Chanllenger_Start_HP = 20000000;
                boss_Chanllenger_Start_Dame = 30000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[69];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[72];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[74];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[76];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[69];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[72];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[74];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[76];
                break;
            case 19:
                boss_Chanllenger_Start_HP = 20000000;
                boss_Chanllenger_Start_Dame = 30000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[69];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[72];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[74];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[76];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[69];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[72];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[74];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[76];
                break;
            case 20:
                boss_Chanllenger_Start_HP = 20000000;
                boss_Chanllenger_Start_Dame = 30000;
                this_Name_Boss = new string[4];
                this_Name_Boss[0] = set_Chanllenger_Boss_Scprit.set_Boss_Name[69];
                this_Name_Boss[1] = set_Chanllenger_Boss_Scprit.set_Boss_Name[72];
                this_Name_Boss[2] = set_Chanllenger_Boss_Scprit.set_Boss_Name[74];
                this_Name_Boss[3] = set_Chanllenger_Boss_Scprit.set_Boss_Name[76];
                boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[69];
                boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[72];
                boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[74];
                boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[76];
                break;
        }

        // For stage 2: 500 + 1000 = 1500 balls, 20 + 20 = 40 points, 50 + 50 = 100 skill. For
        // stage 20: 10500 balls, 220 points and 550 skill.
        ball_Reward_Value = 500 + 500 * current_Level_Boss_Chanllenger;
        point_Reward_Value = 20 + 10 * current_Level_Boss_Chanllenger;
        skill_Reward_Value = 50 + 25 * current_Level_Boss_Chanllenger;
        if (level_Game >= boss_4_Need_Level_To_Unlock)
        {
            ball_Reward_Text.text = "+ " + ball_Reward_Value;
            point_Reward_Text.text = "+ " + point_Reward_Value;
            skill_Reward_Text.text = "+ " + skill_Reward_Value;

            lock_Boss_Level.SetActive(false);

            // Uses the saved progress for the four-boss mode. Stages beyond that value stay
            // unplayable, even when the main-game threshold is met.
            if (boss_4_Level >= current_Level_Boss_Chanllenger)
            {
                play_Button.SetActive(true);
            }
            else
            {
                play_Button.SetActive(false);
            }
        }
        else
        {
            ball_Reward_Text.text = " ?????? ";
            point_Reward_Text.text = " ??????";
            skill_Reward_Text.text = " ??????";

            // All four slots show the placeholder while the stage is locked.
            boss_Icon[0].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[0];
            boss_Icon[1].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[0];
            boss_Icon[2].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[0];
            boss_Icon[3].sprite = set_Chanllenger_Boss_Scprit.boss_Icon[0];

            lock_Boss_Level.SetActive(true);
            lock_Text_Notice.text = "Pass lvl " + boss_4_Need_Level_To_Unlock + "\n to unlock";

            play_Button.SetActive(false);
        }

        // Makes OnClickButton copy all four names.
        number_Boss = 4;
    }
    /// <summary>
    /// Publishes the stage on display and starts the fight scene. It uses whatever the last Set
    /// call left in the instance fields and does not recompute anything. Calling it twice starts a
    /// second load coroutine.
    /// </summary>
    public void OnClickButton()
    {
        // Copies exactly number_Boss names, by position. this_Name_Boss must be at least that
        // long, which holds when the same Set call built both. If number_Boss is 0, no case
        // matches and the previous name list stays published.
        switch (number_Boss)
        {
            case 1:
                // A new array each time, so a later stage with fewer bosses does not leave extra
                // names from an earlier one.
                name_Boss_Static = new string[1];
                name_Boss_Static[0] = this_Name_Boss[0];
                break;
            case 2:
                name_Boss_Static = new string[2];
                name_Boss_Static[0] = this_Name_Boss[0];
                name_Boss_Static[1] = this_Name_Boss[1];
                break;
            case 3:
                name_Boss_Static = new string[3];
                name_Boss_Static[0] = this_Name_Boss[0];
                name_Boss_Static[1] = this_Name_Boss[1];
                name_Boss_Static[2] = this_Name_Boss[2];
                break;
            case 4:
                name_Boss_Static = new string[4];
                name_Boss_Static[0] = this_Name_Boss[0];
                name_Boss_Static[1] = this_Name_Boss[1];
                name_Boss_Static[2] = this_Name_Boss[2];
                name_Boss_Static[3] = this_Name_Boss[3];
                break;
        }

       
        // Published together with the boss count, so the receiving scene gets a stage number and a
        // name list from the same selection.
        level_Boss_Chanllenger_Static = current_Level_Boss_Chanllenger;
        number_Boss_Spawn_Static = number_Boss;

        // Reward values are copied as computed, and are not re-checked against the lock state.
        ball_Reward_Value_Static = ball_Reward_Value;
        point_Reward_Value_Static = point_Reward_Value;
        skill_Reward_Value_Static = skill_Reward_Value;

        // HP and damage come from the last switch that matched. For a stage without a case, these
        // are the previous stage's values.
        health_Boss_Chanllenger_Static = boss_Chanllenger_Start_HP;
        dame_Boss_Chanllenger_Static = boss_Chanllenger_Start_Dame;
        // The fight scene reads the mode: 1 is the challenge fight, never the tutorial boss.
        LevelController.number_Fly_Or_Nomar_Or_BossTown = 1;
        // Cleared so that the fight scene does not run in tutorial mode.
        UIButton.tutorial_GameMore = false;

        // Runs as a coroutine, so the panel keeps rendering while the scene loads.
        StartCoroutine(LevelLoad());
    }

    /// <summary>
    /// Shows the loading overlay, then loads the fight scene in the background and waits for it
    /// frame by frame.
    /// </summary>
    private IEnumerator LevelLoad()
    {
        // Turned on first, so the overlay is visible during the whole load.
        levelLoadScene.SetActive(true);

        // No load mode is given, so the default single mode applies: the current scene, including
        // this panel, is unloaded when the new one is activated.
        AsyncOperation ascync = SceneManager.LoadSceneAsync("Play_PvB_Fly");
        // Yields once per frame until the operation reports done. Nothing runs after the loop, so
        // the coroutine's only work is keeping the overlay visible during the load.
        while (!ascync.isDone)
        {
            yield return null;
        }
    }

    /// <summary>
    /// Maps a single-boss stage to its main-game threshold by tiers. Stage 1 needs 1, and each
    /// later group of ten needs a fixed level. Example: stage 13 lies in 11 to 20, which needs 40,
    /// and stage 95 lies in the last tier, which needs 220. The ranges do not overlap, so at most
    /// one assignment runs for any stage.
    /// </summary>
    void Set_Boss_1_Need_Level_Unlock()
    {
        // Stage 1 has its own tier, so it unlocks after the first main level.
        if (current_Level_Boss_Chanllenger == 1) { boss_1_Need_Level_To_Unlock = 1; }
        // This first shared tier covers only stages 2 to 10, because stage 1 is handled above.
        // Every later tier covers ten stages.
        if (current_Level_Boss_Chanllenger >= 2 && current_Level_Boss_Chanllenger < 11) { boss_1_Need_Level_To_Unlock = 20; }
        if (current_Level_Boss_Chanllenger >= 11 && current_Level_Boss_Chanllenger < 21) { boss_1_Need_Level_To_Unlock = 40; }
        if (current_Level_Boss_Chanllenger >= 21 && current_Level_Boss_Chanllenger < 31) { boss_1_Need_Level_To_Unlock = 65; }
        if (current_Level_Boss_Chanllenger >= 31 && current_Level_Boss_Chanllenger < 41) { boss_1_Need_Level_To_Unlock = 90; }
        if (current_Level_Boss_Chanllenger >= 41 && current_Level_Boss_Chanllenger < 51) { boss_1_Need_Level_To_Unlock = 110; }
        if (current_Level_Boss_Chanllenger >= 51 && current_Level_Boss_Chanllenger < 61) { boss_1_Need_Level_To_Unlock = 135; }
        if (current_Level_Boss_Chanllenger >= 61 && current_Level_Boss_Chanllenger < 71) { boss_1_Need_Level_To_Unlock = 160; }
        if (current_Level_Boss_Chanllenger >= 71 && current_Level_Boss_Chanllenger < 81) { boss_1_Need_Level_To_Unlock = 180; }
        if (current_Level_Boss_Chanllenger >= 81 && current_Level_Boss_Chanllenger < 91) { boss_1_Need_Level_To_Unlock = 200; }
        // Open-ended tier, so stages above 100 would still get 220. A stage of 0 or less matches
        // no range, and the threshold keeps its previous value, which is 0 before any earlier
        // call.
        if (current_Level_Boss_Chanllenger >= 91) { boss_1_Need_Level_To_Unlock = 220; }
    }
}
