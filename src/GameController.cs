/*
 * Runs one fight scene. Awake reads saved settings, places the boss and loads the chosen fighter's
 * level and experience, and Win_Lose_Game_Panel_Fun is the entry point when a fight ends. In
 * challenger mode (stage type 1) a win either spawns the next boss of the chain in place of the
 * beaten one or, after the last boss, shows the result image; stage type 2 always shows it. When
 * the result image is shown, Check_Ads runs one second later and End_Ads two seconds later, and
 * End_Ads hands off to CheckWin or CheckLost, which freeze time, swap canvases and show stored
 * totals. CheckWin also adds this fight's rewards to the stored totals, applies experience and
 * saves PlayerPrefs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GLOBALDEFINE;

public partial class GameController : MonoBehaviour
{
    public string[] boss_Tutorial_Name;

    private Show_Inter_Ads show_In_Ads;

    private Camera_Controller cam_Controll;

    public GameObject win_Lose_Panel;

    public Image win_Lose_Image;

    /// <summary>
    /// Index 0 is the win image and index 1 the lose image, as Win_Lose_Game_Panel_Fun sets them.
    /// </summary>
    public Sprite[] win_Lose_Sprite;

    /// <summary>
    /// Set by Win_Lose_Game_Panel_Fun and read by End_Ads two seconds later to choose CheckWin or
    /// CheckLost.
    /// </summary>
    private bool is_Win_or_Lose_Game;

    /// <summary>
    /// Latch so Check_Ads decides about an ad at most once for this scene instance; after Awake
    /// nothing here resets it.
    /// </summary>
    private bool is_Set_Ads;

    /*UI*/
    public Canvas uiCanvas;
    public Canvas pauseConvas;
    public Canvas gameoverCanvas;
    public Canvas levelCompoleteCanvas;
    /*SILDER*/
    public Slider slider_Boss_Health;
    /*TEXT*/
    public Text B_power_Text;
    public Text earn_Point_Dame_Text;
    /// <summary>
    /// CheckLost fills index 0 on the game-over canvas and CheckWin fills index 1 on the
    /// level-complete canvas; total_Dp_Text and total_Ball_Text follow the same rule.
    /// </summary>
    public Text[] total_Point_Dame_Text;
    private int earn_Point;
    private int total_Point;

    public Text earn_Dp_Text;
    public Text[] total_Dp_Text;
    private int earn_Dp;
    private int total_Dp;

    public Text earn_Ball_Text;
    public Text[] total_Ball_Text;
    public int earn_Ball;
    public int total_Ball;
    private int random_Ball_Spawn;
    public Text bouns_Ball_Text;
    /// <summary>
    /// Reward balls for the fight; CheckWin may double it or copy it into earn_Ball before both are
    /// added to the stored total.
    /// </summary>
    private int bouns_Ball;

    /*Player*/
    private int player_Character_Selected;

    private int lvl_Player;
    public Text lvl_Player_Text;
    public Slider exp_Player_Slider;
    private int current_Exp_Player;
    /// <summary>
    /// Cumulative experience totals that bound the current level; see Set_Exp_Player_Lvl_Up.
    /// </summary>
    private int need_Exp_To_Lvl_Up;

    private int earn_Exp_Boss;
    private int min_Exp;

    public GameObject icon_Up_Level;

    /*Is Lost Or Win*/
    public bool isLost_Win;
    /// <summary>
    /// CheckWin compares this with the stored progress for the mode, and only a value at or above
    /// it earns the first-clear bonus.
    /// </summary>
    private int currentLevel;
    private int this_Level_Game;

    /*SOUND*/
    private AudioSource audi;

    /// <summary>
    /// Index 0 plays in Add_Ball_Coin and index 1 in CheckWin.
    /// </summary>
    public AudioClip[] audioClips;

    /*BACKGROUND*/
    public SpriteRenderer thisBackGround;

    public Sprite[] backGround;

    /// <summary>
    /// A value of 1 skips the ad in Check_Ads, and 2 or more asks for one; only
    /// Win_Lose_Game_Panel_Fun sets it after Awake.
    /// </summary>
    private int random_Show_Ads;

    /*PUBLIC ZONE*/
    private Vector3 posSpawnBoss;

    public string[] bossGameObject;
    /*ADD BOSS*/
    private GameObject boss_Parfabs;

    public GameObject boss_Object;
    private Boss_Controller boss_Con;

    /// <summary>
    /// Holds the beaten boss while boss_Object is reassigned to the next one, so the old object can
    /// still be destroyed.
    /// </summary>
    private GameObject boss_Object_Dead;

    private GameObject player_Object;
    private PlayerController player_Con;

    /// <summary>
    /// Read from the REMOVE_ADS key; PlayerPrefs.GetInt returns 0 for a missing key, so ads stay on
    /// until 1 or more is stored.
    /// </summary>
    private int test_Ads;

    /// <summary>
    /// 1-based position of the current boss within a challenger chain; it also picks the name index
    /// in Add_Boss_Chanllenger_GameMore.
    /// </summary>
    public int score_Spawn_Boss_Challenger;

    public Text boss_Combat_Power_Text;

    private void Awake()
    {
        // Fixes the main camera's aspect ratio whatever the screen's shape.
        Camera.main.aspect = 1.6666666F;
        // Time.timeScale is global and survives scene loads, and CheckWin, CheckLost and PauseGame
        // leave it at 0, so each new scene restores it here.
        Time.timeScale = 1;
        audi = GetComponent<AudioSource>();

        show_In_Ads = GetComponent<Show_Inter_Ads>();
        player_Object = GameObject.FindGameObjectWithTag("Player");
        player_Con = player_Object.GetComponent<PlayerController>();
        cam_Controll = Camera.main.GetComponent<Camera_Controller>();
        test_Ads = PlayerPrefs.GetInt("REMOVE_ADS");
        is_Set_Ads = false;
        earn_Point = 0;
        total_Point = 0;
        earn_Ball = 0;
        total_Ball = 0;
        bouns_Ball = 0;
        this_Level_Game = 0;
        isLost_Win = false;
        random_Show_Ads = 0;
        // Spawn point for every challenger boss created by Add_Boss_Chanllenger_GameMore.
        posSpawnBoss = new Vector3(4.0f, -2.5f, 0);

        // AddBoss_Level runs first, so the player is handed boss_Object as it stands afterwards.
        AddBoss_Level();
        player_Con.Load_Boss_Tag(boss_Object);
        Load_lvl_Player();
    }

    private void Load_lvl_Player()
    {
        // Each fighter keeps level and experience under its own pair of keys. The names here must
        // match the ones Check_Exp_To_Lvl_Up writes, including shortened experience keys such as
        // GOK_EXP. If the stored selection matches no case, both values keep their previous
        // contents (0 on a fresh component) and the slider is built from those.
        player_Character_Selected = PlayerPrefs.GetInt("CHARACTER_SELECT");
        switch (player_Character_Selected)
        {
            case (int)CHARACTER_ID.GOKU:
                lvl_Player = PlayerPrefs.GetInt("GOKU_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("GOK_EXP");
                break;
            case (int)CHARACTER_ID.VEGITA:
                lvl_Player = PlayerPrefs.GetInt("VEGITA_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("VETA_EXP");
                break;
            case (int)CHARACTER_ID.TRUNKS:
                lvl_Player = PlayerPrefs.GetInt("TRUNKS_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("TRUN_EXP");
                break;
            case (int)CHARACTER_ID.GOHAN:
                lvl_Player = PlayerPrefs.GetInt("GOHAN_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("GOH_EXP");
                break;
            case (int)CHARACTER_ID.B_GOKU:
                lvl_Player = PlayerPrefs.GetInt("B_GOK_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("B_GOK_EXP");
                break;
            case (int)CHARACTER_ID.JJREN:
                lvl_Player = PlayerPrefs.GetInt("JJREN_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("JJREN_EXP");
                break;
            case (int)CHARACTER_ID.VETO:
                lvl_Player = PlayerPrefs.GetInt("VETO_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("VETO_EXP");
                break;
            case (int)CHARACTER_ID.BLOLY:
                lvl_Player = PlayerPrefs.GetInt("BLOLY_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("BLOLY_EXP");
                break;
            case (int)CHARACTER_ID.GOTA:
                lvl_Player = PlayerPrefs.GetInt("GOTA_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("GOTA_EXP");
                break;
            case (int)CHARACTER_ID.TRUHAN:
                lvl_Player = PlayerPrefs.GetInt("TRUHAN_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("TRUHAN_EXP");
                break;
            case (int)CHARACTER_ID.GOLY:
                lvl_Player = PlayerPrefs.GetInt("GOLY_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("GOLY_EXP");
                break;
            case (int)CHARACTER_ID.GOREN:
                lvl_Player = PlayerPrefs.GetInt("GOREN_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("GOREN_EXP");
                break;
            case (int)CHARACTER_ID.BRO_REN:
                lvl_Player = PlayerPrefs.GetInt("BRO_REN_LEVEL");
                current_Exp_Player = PlayerPrefs.GetInt("BRO_REN_EXP");
                break;
        }

        // Must run after both values are loaded so the slider bounds fit the loaded level.
        Set_Exp_Player_Lvl_Up();
    }

    // Use this for initialization
    void Start()
    {
    }

    public void CheckLost()
    {
        // Only shows stored totals on the game-over screen; nothing earned in this fight is added
        // on a loss.
        uiCanvas.enabled = false;
        gameoverCanvas.enabled = true;
        Time.timeScale = 0.0f;

        total_Ball = PlayerPrefs.GetInt("TOTAL_BALL");
        total_Ball_Text[0].text = "" + total_Ball;

        total_Point = PlayerPrefs.GetInt("TOTAL_POINT");
        total_Point_Dame_Text[0].text = "" + total_Point;

        total_Dp = PlayerPrefs.GetInt("TOTAL_DP");
        total_Dp_Text[0].text = "" + total_Dp;
    }

    public void CheckWin()
    {
        uiCanvas.enabled = false;
        levelCompoleteCanvas.enabled = true;
        Time.timeScale = 0.0f;

        // Type 1 tracks progress per chain length under its own key and type 2 under LEVELS; any
        // other type skips the bonus and goes straight to the totals.
        if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 1)
        {
            /*Total Score*/
            switch (Challenger_Boss_Controller.number_Boss_Spawn_Static)
            {
                case 1:
                    this_Level_Game = PlayerPrefs.GetInt("BOSS_CHANLLENGER_1");
                    // On the first clear of the furthest level, experience is doubled, earn_Ball
                    // is set to the bonus and stored progress moves one past this level. Example:
                    // stored 3 and currentLevel 3 gives stored 4, and replaying level 2 afterwards
                    // earns no bonus.
                    if (currentLevel >= this_Level_Game)
                    {
                        earn_Exp_Boss = earn_Exp_Boss * 2;
                        earn_Ball = bouns_Ball;
                        currentLevel = currentLevel + 1;
                        PlayerPrefs.SetInt("BOSS_CHANLLENGER_1", currentLevel);
                    }
                    break;
                case 2:
                    this_Level_Game = PlayerPrefs.GetInt("BOSS_CHANLLENGER_2");
                    if (currentLevel >= this_Level_Game)
                    {
                        earn_Exp_Boss = earn_Exp_Boss * 2;
                        earn_Ball = bouns_Ball;
                        currentLevel = currentLevel + 1;
                        PlayerPrefs.SetInt("BOSS_CHANLLENGER_2", currentLevel);
                    }
                    break;
                case 3:
                    this_Level_Game = PlayerPrefs.GetInt("BOSS_CHANLLENGER_3");
                    if (currentLevel >= this_Level_Game)
                    {
                        earn_Exp_Boss = earn_Exp_Boss * 2;
                        earn_Ball = bouns_Ball;
                        currentLevel = currentLevel + 1;
                        PlayerPrefs.SetInt("BOSS_CHANLLENGER_3", currentLevel);
                    }
                    break;
                case 4:
                    this_Level_Game = PlayerPrefs.GetInt("BOSS_CHANLLENGER_4");
                    if (currentLevel >= this_Level_Game)
                    {
                        earn_Exp_Boss = earn_Exp_Boss * 2;
                        earn_Ball = bouns_Ball;
                        currentLevel = currentLevel + 1;
                        PlayerPrefs.SetInt("BOSS_CHANLLENGER_4", currentLevel);
                    }
                    break;
            }
        }
        else if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 2)
        {
            // Same rule as type 1, except that the bonus balls themselves are doubled and
            // earn_Ball is left as it was.
            this_Level_Game = PlayerPrefs.GetInt("LEVELS");
            if (currentLevel >= this_Level_Game)
            {
                earn_Exp_Boss = earn_Exp_Boss * 2;
                bouns_Ball = bouns_Ball * 2;
                currentLevel = currentLevel + 1;
                PlayerPrefs.SetInt("LEVELS", currentLevel);
            }
        }

        /*TOTAL DP*/
        total_Dp = PlayerPrefs.GetInt("TOTAL_DP");
        // Each total is reread from PlayerPrefs before the earned amount is added. Example: 500
        // stored DP and 40 earned gives 540, shown on the win canvas.
        total_Dp = total_Dp + earn_Dp;
        PlayerPrefs.SetInt("TOTAL_DP", total_Dp);
        earn_Dp_Text.text = "" + earn_Dp;
        total_Dp_Text[1].text = "" + total_Dp;

        /*TOTAL SCORE*/
        total_Point = PlayerPrefs.GetInt("TOTAL_POINT");
        total_Point = total_Point + earn_Point;
        PlayerPrefs.SetInt("TOTAL_POINT", total_Point);
        earn_Point_Dame_Text.text = "" + earn_Point;
        total_Point_Dame_Text[1].text = "" + total_Point;

        /*TOTAL BALLS*/
        total_Ball = PlayerPrefs.GetInt("TOTAL_BALL");
        // Both bonus and earned balls are added. Example: on a type 2 first clear with bouns_Ball
        // 10 and earn_Ball 5, the bonus becomes 20 and the total grows by 25, shown as +5 and 20.
        total_Ball = total_Ball + bouns_Ball + earn_Ball;
        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball);
        earn_Ball_Text.text = "+"+earn_Ball;
        total_Ball_Text[1].text = "" + total_Ball;
        bouns_Ball_Text.text = "" + bouns_Ball;

        // Must come after the doubling above so the bonus experience is counted, and before Save
        // so the new level and experience are written.
        Check_Exp_To_Lvl_Up();

        PlayerPrefs.Save();
        audi.clip = audioClips[1];
        // Stopping before Play restarts the clip from the beginning even if it is already playing.
        audi.Stop();
        audi.Play();
    }

    public void Add_Ball_Coin()
    {
        audi.clip = audioClips[0];
        audi.Stop();
        audi.Play();
    }

    public void PauseGame()
    {
        // Once isLost_Win is true, pausing is ignored; the chain step in Win_Lose_Game_Panel_Fun
        // clears it, so pausing works again against the next boss.
        if (isLost_Win)
        {
            return;
        }
        else
        {
            uiCanvas.enabled = false;
            pauseConvas.enabled = true;
            Time.timeScale = 0.0f;
        }
    }

    public void ResumeGame()
    {
        uiCanvas.enabled = true;
        pauseConvas.enabled = false;
        Time.timeScale = 1.0f;
    }

    public void Win_Lose_Game_Panel_Fun(bool win_Lose_Boolean)
    {
        // Result handling depends on the stage type; for any type other than 1 or 2 nothing
        // happens here, so End_Ads never runs and no result screen appears.
        if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 1)
        {
            is_Win_or_Lose_Game = win_Lose_Boolean;
            // Within a chain a win shows the result only on the last boss;
            // number_Boss_Spawn_Static gives the chain length and score_Spawn_Boss_Challenger the
            // boss just beaten. Example with a chain of 3: the wins at 1 and 2 each spawn the next
            // boss, and the win at 3 shows the panel.
            if (win_Lose_Boolean)
            {
                switch (Challenger_Boss_Controller.number_Boss_Spawn_Static)
                {
                    case 1:
                        win_Lose_Panel.SetActive(true);
                        win_Lose_Image.sprite = win_Lose_Sprite[0];
                        // Random.Range with int arguments excludes the upper bound, so this yields
                        // 1 or 2 and the ad check asks for an ad half the time.
                        random_Show_Ads = UnityEngine.Random.Range(1, 3);
                        Invoke("Check_Ads", 1.0f);
                        Invoke("End_Ads", 2.0f);
                        break;
                    case 2:
                        switch (score_Spawn_Boss_Challenger)
                        {
                            case 1:
                                // Each chain step moves the beaten boss far off to (100, 100) at
                                // once, because Destroy is delayed until the end of the frame. It
                                // then spawns the next boss into boss_Object, points the player at
                                // it and clears isLost_Win.
                                player_Con.is_Player_Begin = false;
                                boss_Object_Dead = boss_Object;
                                boss_Object_Dead.transform.position = new Vector3(100, 100, 0);
                                score_Spawn_Boss_Challenger = 2;
                                Add_Boss_Chanllenger_GameMore();
                                player_Con.Load_Boss_Tag(boss_Object);
                                isLost_Win = false;
                                Destroy(boss_Object_Dead);
                                break;
                            case 2:
                                win_Lose_Panel.SetActive(true);
                                win_Lose_Image.sprite = win_Lose_Sprite[0];
                                // Fixed at 2, so the final win of a multi-boss chain always asks
                                // for an ad, as a loss does below.
                                random_Show_Ads = 2;
                                Invoke("Check_Ads", 1.0f);
                                Invoke("End_Ads", 2.0f);
                                break;
                        }
                        break;
                    case 3:
                        switch (score_Spawn_Boss_Challenger)
                        {
                            case 1:
                                player_Con.is_Player_Begin = false;
                                boss_Object_Dead = boss_Object;
                                boss_Object_Dead.transform.position = new Vector3(100, 100, 0);
                                score_Spawn_Boss_Challenger = 2;
                                Add_Boss_Chanllenger_GameMore();
                                player_Con.Load_Boss_Tag(boss_Object);
                                isLost_Win = false;
                                Destroy(boss_Object_Dead);
                                break;
                            case 2:
                                player_Con.is_Player_Begin = false;
                                boss_Object_Dead = boss_Object;
                                boss_Object_Dead.transform.position = new Vector3(100, 100, 0);
                                score_Spawn_Boss_Challenger = 3;
                                Add_Boss_Chanllenger_GameMore();
                                player_Con.Load_Boss_Tag(boss_Object);
                                isLost_Win = false;
                                Destroy(boss_Object_Dead);
                                break;
                            case 3:
                                win_Lose_Panel.SetActive(true);
                                win_Lose_Image.sprite = win_Lose_Sprite[0];
                                random_Show_Ads = 2;
                                Invoke("Check_Ads", 1.0f);
                                Invoke("End_Ads", 2.0f);
                                break;
                        }
                        break;
                    case 4:
                        switch (score_Spawn_Boss_Challenger)
                        {
                            case 1:
                                player_Con.is_Player_Begin = false;
                                boss_Object_Dead = boss_Object;
                                boss_Object_Dead.transform.position = new Vector3(100, 100, 0);
                                score_Spawn_Boss_Challenger = 2;
                                Add_Boss_Chanllenger_GameMore();
                                player_Con.Load_Boss_Tag(boss_Object);
                                isLost_Win = false;
                                Destroy(boss_Object_Dead);
                                break;
                            case 2:
                                player_Con.is_Player_Begin = false;
                                boss_Object_Dead = boss_Object;
                                boss_Object_Dead.transform.position = new Vector3(100, 100, 0);
                                score_Spawn_Boss_Challenger = 3;
                                Add_Boss_Chanllenger_GameMore();
                                player_Con.Load_Boss_Tag(boss_Object);
                                isLost_Win = false;
                                Destroy(boss_Object_Dead);
                                break;
                            case 3:
                                player_Con.is_Player_Begin = false;
                                boss_Object_Dead = boss_Object;
                                boss_Object_Dead.transform.position = new Vector3(100, 100, 0);
                                score_Spawn_Boss_Challenger = 4;
                                Add_Boss_Chanllenger_GameMore();
                                player_Con.Load_Boss_Tag(boss_Object);
                                isLost_Win = false;
                                Destroy(boss_Object_Dead);
                                break;
                            case 4:
                                win_Lose_Panel.SetActive(true);
                                win_Lose_Image.sprite = win_Lose_Sprite[0];
                                random_Show_Ads = 2;
                                Invoke("Check_Ads", 1.0f);
                                Invoke("End_Ads", 2.0f);
                                break;
                        }
                        break;
                }
                
            }
            else
            {
                win_Lose_Panel.SetActive(true);
                win_Lose_Image.sprite = win_Lose_Sprite[1];
                random_Show_Ads =2;
                Invoke("Check_Ads", 1.0f);
                Invoke("End_Ads", 2.0f);
            }
        }
        else if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 2)
        {
            // Type 2 shows the panel on both a win and a loss and has no chain.
            win_Lose_Panel.SetActive(true);
            is_Win_or_Lose_Game = win_Lose_Boolean;
            if (win_Lose_Boolean)
            {
                win_Lose_Image.sprite = win_Lose_Sprite[0];
                // Yields 1, 2 or 3, so a win asks for an ad two times in three, while a loss
                // always asks.
                random_Show_Ads = UnityEngine.Random.Range(1, 4);
            }
            else
            {
                win_Lose_Image.sprite = win_Lose_Sprite[1];
                random_Show_Ads = 2;
            }
            // These delays run on scaled time, which is still 1 here. CheckWin and CheckLost
            // freeze time only when End_Ads fires at 2 seconds, after Check_Ads has run at 1
            // second.
            Invoke("Check_Ads", 1.0f);
            Invoke("End_Ads", 2.0f);
        }
    }

    private void Check_Ads()
    {
        if (!is_Set_Ads)
        {
            // Only values of 2 or more ask for an ad. The latch is set either way, so a later
            // result in the same scene never gets one.
            if (random_Show_Ads >=2)
            {
                Add_Show_Ads();
            }
            is_Set_Ads = true;
        }
    }

    private void End_Ads()
    {
        // Reads the flag saved when the result panel was shown, not the current fight state.
        if (is_Win_or_Lose_Game)
        {
            CheckWin();
        }
        else
        {
            CheckLost();
        }
    }

    private void Add_Show_Ads()
    {
        // A stored REMOVE_ADS of 1 or more suppresses the interstitial.
        if (test_Ads >=1)
        {
            return;
        }
        show_In_Ads.ShowInterstitial();
    }

    /// <summary>
    /// Shows the fighter's level and experience. Experience is kept as a running total: each level
    /// needs 100 more than the one before (0 to 1 needs 100, 1 to 2 needs 200), so the slider runs
    /// from the total that opened this level to the total for the next.
    /// </summary>
    private void Set_Exp_Player_Lvl_Up()
    {
        // Example at level 2 with 350 experience: min is 50*2*3 = 300 and max is 50*3*4 = 600, so
        // the slider sits a sixth of the way along.
        min_Exp = 50 * lvl_Player * (lvl_Player + 1);
        need_Exp_To_Lvl_Up = 50 * (lvl_Player + 1) * (lvl_Player + 2);
        lvl_Player_Text.text = "Lv:" + lvl_Player;
        exp_Player_Slider.maxValue = need_Exp_To_Lvl_Up;
        exp_Player_Slider.minValue = min_Exp;
        exp_Player_Slider.value = current_Exp_Player;
    }

    /// <summary>
    /// Adds this fight's experience and levels up as many times as it reaches the need, then
    /// stores level and experience under the keys Load_lvl_Player reads; CheckWin saves them.
    /// </summary>
    private void Check_Exp_To_Lvl_Up()
    {
        // Example: level 1 holding 250 and earning 400 gives 650. The need of 300 raises it to
        // level 2 with a need of 600, then to level 3 with a need of 1000, where the loop stops
        // and the slider shows 600 to 1000.
        current_Exp_Player = current_Exp_Player + earn_Exp_Boss;
        while (current_Exp_Player >= need_Exp_To_Lvl_Up)
        {
            lvl_Player = lvl_Player + 1;
            icon_Up_Level.SetActive(true);
            // Recomputing the need on each pass is what lets the loop end; without it
            // need_Exp_To_Lvl_Up would stay fixed.
            Set_Exp_Player_Lvl_Up();
        }
        // Also refreshes the slider when no level was gained.
        Set_Exp_Player_Lvl_Up();
        // An unmatched selection writes nothing, so the earned experience is not stored.
        switch (player_Character_Selected)
        {
            case (int)CHARACTER_ID.GOKU:
                PlayerPrefs.SetInt("GOKU_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("GOK_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.VEGITA:
                PlayerPrefs.SetInt("VEGITA_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("VETA_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.TRUNKS:
                PlayerPrefs.SetInt("TRUNKS_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("TRUN_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.GOHAN:
                PlayerPrefs.SetInt("GOHAN_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("GOH_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.B_GOKU:
                PlayerPrefs.SetInt("B_GOK_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("B_GOK_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.JJREN:
                PlayerPrefs.SetInt("JJREN_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("JJREN_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.VETO:
                PlayerPrefs.SetInt("VETO_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("VETO_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.BLOLY:
                PlayerPrefs.SetInt("BLOLY_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("BLOLY_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.GOTA:
                PlayerPrefs.SetInt("GOTA_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("GOTA_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.TRUHAN:
                PlayerPrefs.SetInt("TRUHAN_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("TRUHAN_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.GOLY:
                PlayerPrefs.SetInt("GOLY_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("GOLY_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.GOREN:
                PlayerPrefs.SetInt("GOREN_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("GOREN_EXP", current_Exp_Player);
                break;
            case (int)CHARACTER_ID.BRO_REN:
                PlayerPrefs.SetInt("BRO_REN_LEVEL", lvl_Player);
                PlayerPrefs.SetInt("BRO_REN_EXP", current_Exp_Player);
                break;
        }
    }

    /// <summary>
    /// Spawns boss number score_Spawn_Boss_Challenger of the chain the stage handed on, with the
    /// stage's health and damage (Add_Ability_Boss scales them by the round), and hands it to the
    /// camera.
    /// </summary>
    private void Add_Boss_Chanllenger_GameMore()
    {
        // The chain counter is 1-based, hence the minus one; prefixing string.Empty turns the
        // array entry into the Resources path.
        boss_Parfabs = Resources.Load(string.Empty + Challenger_Boss_Controller.name_Boss_Static[score_Spawn_Boss_Challenger - 1]) as GameObject;
        // Each new boss appears at the posSpawnBoss point set in Awake.
        boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
        boss_Con = boss_Object.GetComponent<Boss_Controller>();
        boss_Con.Add_Ability_Boss(Challenger_Boss_Controller.health_Boss_Chanllenger_Static, Challenger_Boss_Controller.dame_Boss_Chanllenger_Static, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);
        cam_Controll.Add_Boss_Object(boss_Object);
    }
}
