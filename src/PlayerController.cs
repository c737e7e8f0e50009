/*
 * Drives the player fighter in a boss battle. Awake reads the chosen character id and its upgrade
 * levels from PlayerPrefs, loads the matching animator and projectile prefabs, and derives health,
 * damage, energy gain and cooldown lengths. Each frame, Update refills the cooldown bars, runs the
 * energy charge and moves the player from the cross-platform joystick; FixedUpdate turns or flips
 * the player toward the boss; LateUpdate clamps the position for the current LevelController mode.
 * The public action handlers share one set of gating flags: isSkill, isAttack_Combo,
 * is_Player_Hurt, is_Player_Begin and GameController.isLost_Win. Many of those locks are released
 * only by public follow-up methods such as EndSkill, End_Dash, End_Attack_4 and
 * Add_Idle_New_Saiyan, which this class never calls itself. Add_Dame_Player_Hit_Dame is the entry
 * point for incoming hits, and Load_Boss_Tag must supply the boss before anything that reads
 * boss_Object runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using GLOBALDEFINE;
public class PlayerController : MonoBehaviour
{
    /// <summary>
    /// Separate audio source for the energy-charge loop. Start_Saiyan_Power starts it;
    /// End_Saiyan_Power stops it, and so does every accepted hit. Because it is its own source, the
    /// one-shot clips that share audi never cut it off.
    /// </summary>
    public AudioSource saiyan_Power_Audi;
    public Combo_Scenes_Controll cb_Scenes_Controll;
    GameObject main_Cam_object;
    public Canvas ui_Canvas;
    public GameObject black_Combo_Background;
    /// <summary>
    /// Read by End_Combo_3_Stage_1 when the boss's random_Combo_3_Stage is 2. True keeps stage 2
    /// and false moves it to 3, which changes the scene animation number later passed to
    /// Begin_Combo_Scenes_Animation.
    /// </summary>
    public bool is_Combo_3_Kame;
    float angle;
    /// <summary>
    /// While true, FixedUpdate in mode 1 stops turning the player toward the boss. The basic
    /// attack, Skill_1, Skill_3 and the level-up set it. End_Attack_4, EndSkill,
    /// Add_Idle_New_Saiyan and the two hurt/idle reset methods clear it.
    /// </summary>
    bool is_Player_Angle_Lock;
    public bool is_Player_Hurt_Nomar_Attack;
    bool is_Player_Defe;
    /// <summary>
    /// Unnormalized player-minus-boss offset captured by Force_When_Spec_Hit. On each wall hit,
    /// OnTriggerEnter2D flips the sign of one component and renormalizes, so a bounce keeps the
    /// original slope and only mirrors its direction.
    /// </summary>
    float p_Hurt_Vector_X;
    float p_Hurt_Vector_Y;
    bool is_Player_Fly_Hurt;
    /// <summary>
    /// Toggles between 0 and 1 so that consecutive hurt reactions alternate between Hurt_1 and
    /// Hurt_2. Every hit type shares it, so a type 2 hit followed by a type 5 hit still alternates.
    /// </summary>
    int p_Hurt_Ani_Score;
    Vector3 p_Fly_Vector;
    /// <summary>
    /// Energy in whole points, displayed with a % suffix even though it starts at 150 and the cap
    /// ranges from 250 to 600. Every spend checks the full cost first, so spending never takes it
    /// below zero.
    /// </summary>
    int p_Current_Power_Enegi;
    public Text player_Power_Text;
    int p_Max_Power_Enegi;
    bool is_Player_Saiyan_Power;
    /// <summary>
    /// Energy added per rendered frame while charging. Get_Ability_Player derives it from
    /// p_Max_Power_Enegi, the mana level and the character level, and Check_Saiyan_Level_Up
    /// recomputes it after each transformation.
    /// </summary>
    float incre_Power_Enegi;
    /// <summary>
    /// Fractional accumulator for the charge. The int energy is recomputed from it by truncation
    /// every frame, so partial points carry over between frames instead of being lost.
    /// </summary>
    float raw_P_Current_Power_enegi;
    private CameraShaker camera_Shaker;
    public ParticleSystem partival_Effect;
    GameObject effect_Combo_Obj;
    Effect_Controller effect_Combo_Control;
    public Animator spect_Combo_Aura;
    /// <summary>
    /// Effect offsets for combo 1, indexed 0 to 2 by combo step. The x part is added or subtracted
    /// according to the player's facing, and the y part is always subtracted. pos_Effect_Combo_2
    /// uses indexes 0 and 1, and its y part is always added.
    /// </summary>
    public Vector3[] pos_Effect_Combo_1;
    public Vector3[] pos_Effect_Combo_2;
    private AudioSource audi;
    /// <summary>
    /// The sound helpers use indices 0 through 8, so this inspector array needs at least nine
    /// clips.
    /// </summary>
    public AudioClip[] clip_Audi;
    private Animator ani;
    private Rigidbody2D rb;
    private float moveSpeed;
    GameObject game_Object;
    GameController gameControll;
    GameObject boss_Object;
    Boss_Controller boss_Comtroll;
    Animator boss_Ani;
    /// <summary>
    /// Size of the reusable projectile pool that Awake builds for character ids below BRO_REN.
    /// Add_Ball_Skill cycles through the pool, so for those characters this must be at least 1.
    /// </summary>
    public int number_Ball_Skill;
    GameObject ball_Skill_Peafabs;
    GameObject[] ball_Object;
    Ball_Skill_Controller[] ball_Con;
    /// <summary>
    /// Index of the next pooled projectile to fire. Add_Ball_Skill and Add_Bro_Ren_Ball_Skill both
    /// advance this one counter, and each wraps it at the length of its own pool.
    /// </summary>
    int score_Ball;

    GameObject[] ball_Bro_Ren_Object;
    Bro_ren_Ball_Controller[] ball_Bro_Ren_Con;
    /// <summary>
    /// Spawn points for the pooled Bro-Ren balls, read with the same index as the pool. It needs
    /// one entry for every index score_Ball reaches, which is up to 14.
    /// </summary>
    public Vector3[] pos_Spawn_Bro_Ren_Ball;
    GameObject jren_Boom_Peafabs;
    GameObject jren_Boom_Object;
    Ball_Skill_Controller jren_Boom_Contro;

    /// <summary>
    /// Integer value of CHARACTER_ID read from PlayerPrefs. The comparisons against B_GOKU and
    /// BRO_REN below depend on the enum's numeric order, not only on its names.
    /// </summary>
    int character_Selected;
    int character_Level;
    int combat_power_Value;
    public Text combat_power_Text;
    int current_Health_Level;
    int current_Mana_Level;
    int current_Dame_Level;
    int current_Skill_1_Level; int current_Skill_2_Level; int current_Skill_3_Level;
    int current_Combo_Level;
    int current_Saiya_Level;
    /// <summary>
    /// Transformation stage reached so far. It starts at current_Saiya_Level minus 4, floored at 0.
    /// Each Check_Saiyan_Level_Up raises it by one, and Saiyan_Power_Level_Up refuses once it
    /// reaches current_Saiya_Level.
    /// </summary>
    int score_Level_Saiyan;
    /// <summary>
    /// Hit points. Inside a hit they can drop below zero before being clamped to 0 on death.
    /// Transformations reset health to a fresh total built from start_Health, not to the remaining
    /// amount plus a bonus.
    /// </summary>
    public int current_Player_Health;
    int start_Health;
    public Slider slider_Player_Health;
    /// <summary>
    /// Index 0 belongs to skill 2 and index 1 to skill 3. Add_Level_Skill_2 and Add_Level_Skill_3
    /// enable the button and image once the matching skill level is between 1 and 6.
    /// </summary>
    public Button[] skill_2_3_Button;
    public Image[] skill_2_3_Image;
    /// <summary>
    /// Main input lock. While true, Update skips movement, and dash, basic attack, guard, charge,
    /// skills, special combo and level-up all refuse. Each action sets it and its own end method
    /// clears it; an accepted hit also clears it when it cancels a charge.
    /// </summary>
    [HideInInspector]
    public bool isSkill;
    public Image skill_1_Image;
    public Image skill_2_Image;
    public Image skill_3_Image;
    public Image dash_Image;
    public Image spect_Combo_Image;
    /// <summary>
    /// Each of these is true while its cooldown bar is refilling. The matching action refuses to
    /// start again until Update sees that bar's fill reach 1.
    /// </summary>
    bool isTime_Skill_1;
    bool isTime_Skill_2;
    bool isTime_Skill_3;
    bool isTime_Dash;
    bool isTime_Spect_Combo;
    float time_Skill_1; float time_Skill_2; float time_Skill_3;
    /// <summary>
    /// Cooldown lengths in seconds. Awake sets defaults of 5, 7, 10, 1 and 5, and the Add_Level_*
    /// methods then overwrite the skill and special-combo ones from the saved levels. The dash
    /// length is never changed from its default.
    /// </summary>
    float time_Dash; float Time_Spect_Combo;
    /// <summary>
    /// True from Add_Spect_Combo_Player_Boss until EndCombo or End_Combo_3_Stage_4 clears it.
    /// </summary>
    [HideInInspector]
    public bool is_Combo_Active;
    /// <summary>
    /// Remaining seconds per cooldown, used for the countdown text. Indexes 0 to 2 are skills 1 to
    /// 3, index 3 is the dash and index 4 is the special combo. Each action resets its slot to the
    /// full length and Update counts it down.
    /// </summary>
    float[] time_Skill_for_Active;
    public Text[] text_Time_Skill_For_Active;
    int[] int_Time_Skill_For_Active;
    bool isDash_Active;
    /// <summary>
    /// Number of extra basic-attack presses buffered, from 0 to 3. The Check_Combo_* methods read
    /// it to decide whether the next swing plays or the chain stops.
    /// </summary>
    int score_Attack;
    bool isAttack_Combo;
    bool isAttack_NextCombo;
    bool isAttack_LastCombo;

    /// <summary>
    /// Player x minus boss x, captured when the joystick is touched (see Click_JoyStick). Update
    /// branches on its sign when choosing the run animation.
    /// </summary>
    float sosanh_Pos_Boss_Vs_Player_Pos_X;
    [HideInInspector]
    public int player_Move_Number_Effect;
    float horizontal_Value;
    float vertical_Value;
    /// <summary>
    /// Horizontal axis value from an earlier frame. Subtracting it from current_Horizontal_Axis
    /// shows whether the stick is moving right or left, and Update and Dash_Player both use that to
    /// pick an animation or a direction.
    /// </summary>
    float previous_Horizontal_Axis;
    float current_Horizontal_Axis;

    int start_Dame_Player;
    /// <summary>
    /// Static, so a single value is shared by every PlayerController and other classes can read it
    /// without a reference. Each Awake and each transformation overwrites it.
    /// </summary>
    public static int current_Dame_Player;
    /// <summary>
    /// Combo stage tag. Add_Combo_1_Animation sets it to 3 in mode 1 or 1 in mode 2,
    /// Add_Combo_2_Animation sets it to 2, and the combo-end and hurt/idle resets set it back to 0.
    /// </summary>
    [HideInInspector]
    public int player_Combo;
    /// <summary>
    /// Offset from the boss used by Combo_1_4_TranSlate. Awake sets it to 6 or 1.5 units along x
    /// depending on the character; an id with no case in Awake's switch keeps the zero vector.
    /// </summary>
    Vector3 combo_Position;
    /// <summary>
    /// Position saved when the special combo starts. EndCombo moves the player back to it, so the
    /// player returns to where the combo began rather than staying at the combo spot.
    /// </summary>
    Vector3 this_Player_Current_Pos;
    bool is_Player_Hurt;
    bool is_Player_Death;
    /// <summary>
    /// False until Load_Begin_Player_Active sets it. Until then Update does nothing beyond the
    /// death fall, and dash, basic attack, skills, special combo and level-up refuse. Guard and
    /// charge do not check this flag.
    /// </summary>
    [HideInInspector]
    public bool is_Player_Begin;
    public GameObject saiyan_Object;
    public Button saiyan_Button;
    public Image saiyan_Image;
    public Sprite saiyan_Unlock_Image;
    public Text saiyan_Text;

    /// <summary>
    /// Runs once before any Update. Everything after the character switch depends on
    /// character_Selected. Get_Ability_Player must run before the cooldown lengths are copied into
    /// time_Skill_for_Active, because it overwrites those lengths from the saved levels.
    /// </summary>
    void Awake()
    {
        ani = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();
        // If no object carries a given tag, FindGameObjectWithTag returns null and the
        // GetComponent call on the next line throws. The GameController, MainCamera and
        // Effect_Combo_Tag objects must therefore exist before the player wakes.
        game_Object = GameObject.FindGameObjectWithTag("GameController");
        gameControll = game_Object.GetComponent<GameController>();

        audi = GetComponent<AudioSource>();
        camera_Shaker = Camera.main.GetComponent<CameraShaker>();
        main_Cam_object = GameObject.FindGameObjectWithTag("MainCamera");
        effect_Combo_Obj = GameObject.FindGameObjectWithTag("Effect_Combo_Tag");
        effect_Combo_Control = effect_Combo_Obj.GetComponent<Effect_Controller>();
        // PlayerPrefs.GetInt returns 0 when the key is missing, so an unsaved selection is read as
        // id 0.
        character_Selected = PlayerPrefs.GetInt("CHARACTER_SELECT");
        switch (character_Selected)
        {
            case (int)CHARACTER_ID.GOKU:
                ball_Skill_Peafabs = Resources.Load("Ball") as GameObject;
                combo_Position = new Vector3(6f, 0f, 0f);
                break;
            case (int)CHARACTER_ID.VEGITA:
                ball_Skill_Peafabs = Resources.Load("Ball") as GameObject;
                combo_Position = new Vector3(6f, 0f, 0f);
                break;
            case (int)CHARACTER_ID.TRUNKS:
                ball_Skill_Peafabs = Resources.Load("Ball") as GameObject;
                combo_Position = new Vector3(1.5f, 0f, 0f);
                break;
            case (int)CHARACTER_ID.GOHAN:
                ball_Skill_Peafabs = Resources.Load("Ball") as GameObject;
                combo_Position = new Vector3(6f, 0f, 0f);
                break;
            case (int)CHARACTER_ID.B_GOKU:
                ball_Skill_Peafabs = Resources.Load("Ball") as GameObject;
                combo_Position = new Vector3(1.5f, 0f, 0f);
                break;
            case (int)CHARACTER_ID.JJREN:
                ball_Skill_Peafabs = Resources.Load("Jjren_Ball") as GameObject;
                combo_Position = new Vector3(6f, 0f, 0f);
                jren_Boom_Peafabs = Resources.Load("Jjren_Big_Boom") as GameObject;
                // The single big projectile is created here and parked at (100, 100), outside the
                // area LateUpdate clamps the player to. Add_Jren_Boom moves and reuses this one
                // object every time rather than creating new ones.
                jren_Boom_Object = Instantiate(jren_Boom_Peafabs, new Vector3(100, 100, 0), Quaternion.identity);
                jren_Boom_Contro = jren_Boom_Object.GetComponent<Ball_Skill_Controller>();
                break;
            case (int)CHARACTER_ID.VETO:
                ball_Skill_Peafabs = Resources.Load("Ball") as GameObject;
                combo_Position = new Vector3(6f, 0f, 0f);
                break;
            //Jren Ball
            case (int)CHARACTER_ID.BLOLY:
                ball_Skill_Peafabs = Resources.Load("Jjren_Ball") as GameObject;
                combo_Position = new Vector3(6f, 0f, 0f);
                jren_Boom_Peafabs = Resources.Load("Jjren_Big_Boom") as GameObject;
                jren_Boom_Object = Instantiate(jren_Boom_Peafabs, new Vector3(100, 100, 0), Quaternion.identity);
                jren_Boom_Contro = jren_Boom_Object.GetComponent<Ball_Skill_Controller>();
                break;
            case (int)CHARACTER_ID.GOTA:
                ball_Skill_Peafabs = Resources.Load("Ball") as GameObject;
                combo_Position = new Vector3(6f, 0f, 0f);
                break;
            case (int)CHARACTER_ID.TRUHAN:
                ball_Skill_Peafabs = Resources.Load("Ball") as GameObject;
                combo_Position = new Vector3(1.5f, 0f, 0f);
                break;

            case (int)CHARACTER_ID.GOLY:
                ball_Skill_Peafabs = Resources.Load("Blade_Skill_1") as GameObject;
                combo_Position = new Vector3(1.5f, 0f, 0f);
                break;
            case (int)CHARACTER_ID.GOREN:
                ball_Skill_Peafabs = Resources.Load("Blade_Skill_2") as GameObject;
                combo_Position = new Vector3(1.5f, 0f, 0f);
                break;
            case (int)CHARACTER_ID.BRO_REN:
                combo_Position = new Vector3(6f, 0f, 0f);
                ball_Skill_Peafabs = Resources.Load("Z_Bro-Ren_Ball") as GameObject;
                // Bro-Ren gets a fixed pool of 14 balls driven by Bro_ren_Ball_Controller instead
                // of the generic Ball_Skill_Controller pool built below.
                ball_Bro_Ren_Object = new GameObject[14];
                ball_Bro_Ren_Con = new Bro_ren_Ball_Controller[14];
                for (int i = 0; i < 14; i++)
                {
                    ball_Bro_Ren_Object[i] = Instantiate(ball_Skill_Peafabs, new Vector3(100, 100, 0), Quaternion.identity);
                    ball_Bro_Ren_Con[i] = ball_Bro_Ren_Object[i].GetComponent<Bro_ren_Ball_Controller>();
                }
                break;
        }
        // Only ids numerically below BRO_REN get the Ball_Skill_Controller pool, sized by
        // number_Ball_Skill. Each slot is instantiated once, parked off the arena, and reused by
        // Add_Ball_Skill.
        if (character_Selected < (int)CHARACTER_ID.BRO_REN)
        {
            ball_Object = new GameObject[number_Ball_Skill];
            ball_Con = new Ball_Skill_Controller[number_Ball_Skill];
            for (int i = 0; i < number_Ball_Skill; i++)
            {
                ball_Object[i] = Instantiate(ball_Skill_Peafabs, new Vector3(100, 100, 0), Quaternion.identity);
                ball_Con[i] = ball_Object[i].GetComponent<Ball_Skill_Controller>();
            }
        }
        isDash_Active = false;
        isTime_Skill_1 = false;
        isTime_Skill_2 = false;
        isTime_Skill_3 = false;
        isTime_Dash = false;
        // The special combo starts on cooldown, so it cannot be used until Update has filled its
        // bar for the first time.
        isTime_Spect_Combo = true;
        is_Combo_Active = false;
        isAttack_Combo = false;
        isAttack_NextCombo = false;
        isAttack_LastCombo = false;
        is_Player_Angle_Lock = false;
        is_Player_Defe = false;
        is_Player_Fly_Hurt = false;
        is_Player_Saiyan_Power = false;
        is_Player_Hurt_Nomar_Attack = false;
        p_Hurt_Ani_Score = 0;
        score_Attack = 0;
        time_Skill_1 = 5;
        time_Skill_2 = 7;
        time_Skill_3 = 10;
        time_Dash = 1;
        Time_Spect_Combo = 5;
        moveSpeed = 10;
        score_Ball = 0;

        Get_Ability_Player();

        // Both arrays have five slots in cooldown order: skill 1, skill 2, skill 3, dash, special
        // combo.
        int_Time_Skill_For_Active = new int[5];
        time_Skill_for_Active = new float[5];
        time_Skill_for_Active[0] = time_Skill_1;
        time_Skill_for_Active[1] = time_Skill_2;
        time_Skill_for_Active[2] = time_Skill_3;
        time_Skill_for_Active[3] = time_Dash;
        time_Skill_for_Active[4] = Time_Spect_Combo;
        player_Combo = 0;
        isSkill = false;
        is_Player_Hurt = false;
        is_Player_Death = false;
        is_Player_Begin = false;

    }
    /// <summary>
    /// Each sound helper swaps the clip on the shared AudioSource, stops it and plays it again, so
    /// a new clip always restarts from the beginning and cuts off whatever was playing.
    /// </summary>
    public void Add_Sound_Punch_Combo()
    {
        audi.clip = clip_Audi[4];
        audi.Stop();
        audi.Play();
    }
    public void Add_Sound_Skill_Combo()
    {
        audi.clip = clip_Audi[2];
        audi.Stop();
        audi.Play();
    }
    public void Add_Sound_Kame_Combo()
    {
        audi.clip = clip_Audi[3];
        audi.Stop();
        audi.Play();
    }
    public void Add_Sound_Combo_Saiyan()
    {
        audi.clip = clip_Audi[8];
        audi.Stop();
        audi.Play();
    }
    /// <summary>
    /// The camera shake helpers pass fixed argument sets to CameraShaker.Begin_Camera_Shaker.
    /// End_Camera_Shaker_Laght stops whatever shake is running, including the ones started with 5
    /// as the middle argument.
    /// </summary>
    public void Add_Camera_Shaker_Small()
    {
        camera_Shaker.Begin_Camera_Shaker(0.1f, 0.1f, 3f);
    }
    public void Add_Camera_Shaker_Laght()
    {
        camera_Shaker.Begin_Camera_Shaker(0.2f, 0.1f, 3f);
    }
    public void Add_SY_Shaker_Laght()
    {
        camera_Shaker.Begin_Camera_Shaker(0.2f, 5f, 0.1f);
    }
    public void Add_Endless_Shaker_Small()
    {
        camera_Shaker.Begin_Camera_Shaker(0.1f, 5f, 0.1f);
    }
    public void End_Camera_Shaker_Laght()
    {
        camera_Shaker.End_Camera_Shaker();
    }
    /// <summary>
    /// Binds the boss. FixedUpdate, Update's run-animation branch, hit handling and every combo
    /// method read boss_Object, boss_Comtroll or boss_Ani, so this must run before any of them. It
    /// also passes the boss on to cb_Scenes_Controll.
    /// </summary>
    public void Load_Boss_Tag(GameObject boss)
    {
        boss_Object = boss;
        boss_Comtroll = boss_Object.GetComponent<Boss_Controller>();
        boss_Ani = boss_Object.GetComponent<Animator>();
        cb_Scenes_Controll.Start_Combo_Scenes(boss_Object);
    }
    /// <summary>
    /// Order matters here. Load_Level_Ablity fills the level fields and Load_Saiyan_Animation sets
    /// p_Max_Power_Enegi, and the energy-gain formula needs both. Add_Level_Health and
    /// Add_Level_Dame must set start_Health and start_Dame_Player before those values are copied
    /// into the current values below.
    /// </summary>
    void Get_Ability_Player()
    {
        Load_Level_Ablity();
        Load_Saiyan_Animation();

        // The subtraction is integer and the division is float. Worked example: cap 450, mana
        // level 10 and character level 2 give 1 + 200/500 + ((10 + 20) / 5) × 0.002 = 1 + 0.4 +
        // 0.012 = 1.412 points per frame. A 250 cap with all levels at 0 gives exactly 1.
        incre_Power_Enegi = 1f + ((p_Max_Power_Enegi - 250) / 500f) + ((current_Mana_Level + (character_Level * 10)) / 5f) * 0.002f;

        Add_Level_Health();
        Add_Level_Mana();
        Add_Level_Dame();
        Add_Level_Skill_1();
        Add_Level_Skill_2();
        Add_Level_Skill_3();
        Add_Level_Spect_Skill();
        // For ids whose saved level Load_Level_Ablity reduces by 1, the saved value must be at
        // least 2 to unlock the button here. Below 1, the button keeps whatever state the scene
        // gave it.
        if (current_Saiya_Level >= 1)
        {

            saiyan_Button.enabled = true;
            saiyan_Image.sprite = saiyan_Unlock_Image;
        }
        // Base values are set first. The switch below replaces them for some characters; ids with
        // no case there, such as GOKU, VEGITA, TRUNKS and GOHAN, keep the base values and leave
        // saiyan_Text unchanged.
        current_Player_Health = start_Health;
        current_Dame_Player = start_Dame_Player; 
        switch (character_Selected)
        {
            
            case (int)CHARACTER_ID.B_GOKU:
                saiyan_Text.text = "Black";
                // Example: start_Health 1150 and start_Dame_Player 130 give B_GOKU 1650 health and
                // 260 damage.
                current_Player_Health = start_Health + 500;
                current_Dame_Player = start_Dame_Player*2;
                break;
            case (int)CHARACTER_ID.JJREN:
                saiyan_Text.text = "30% Power";
                current_Player_Health = start_Health + 5000;
                current_Dame_Player = start_Dame_Player * 3;
                break;
            case (int)CHARACTER_ID.VETO:
                saiyan_Text.text = "Veto";
                current_Player_Health = start_Health + 5000;
                current_Dame_Player = start_Dame_Player * 5;
                break;
            case (int)CHARACTER_ID.BLOLY:
                saiyan_Text.text = "Bloly";
                current_Player_Health = start_Health + 5000;
                current_Dame_Player = start_Dame_Player * 4;
                break;
            case (int)CHARACTER_ID.GOTA:
                saiyan_Text.text = "Gota";
                current_Player_Health = start_Health + 5000;
                current_Dame_Player = start_Dame_Player * 5;
                break;
            case (int)CHARACTER_ID.TRUHAN:
                saiyan_Text.text = "Truhan";
                current_Player_Health = start_Health + 5000;
                current_Dame_Player = start_Dame_Player * 5;
                break;
            case (int)CHARACTER_ID.GOLY:
                saiyan_Text.text = "B_Goly";
                current_Player_Health = start_Health + 6000;
                current_Dame_Player = start_Dame_Player * 6;
                break;
            case (int)CHARACTER_ID.GOREN:
                saiyan_Text.text = "B_Goren";
                current_Player_Health = start_Health + 6000;
                current_Dame_Player = start_Dame_Player * 6;
                break;
            case (int)CHARACTER_ID.BRO_REN:
                saiyan_Text.text = "Bro_Ren";
                current_Player_Health = start_Health + 10000;
                current_Dame_Player = start_Dame_Player * 8;
                break;
        }
        // Characters with a high saved level skip the early stages. Example: level 6 starts at
        // stage 2, so the first level-up applies case 2 of Check_Saiyan_Level_Up. Any level of 4
        // or less starts at stage 0.
        score_Level_Saiyan = current_Saiya_Level - 4;
        if (score_Level_Saiyan < 0)
        {
            score_Level_Saiyan = 0;
        }
        // The slider range is set to the starting total, so later damage shows as a fraction of it
        // until a transformation resets both the range and the value.
        slider_Player_Health.maxValue = current_Player_Health;
        slider_Player_Health.value = current_Player_Health;
        Set_Total_Combat_Power();

    }
    /// <summary>
    /// Sets the base-form animator and the energy cap for the chosen id. An id with no case keeps
    /// the animator controller from the scene and leaves p_Max_Power_Enegi at its default of 0.
    /// </summary>
    void Load_Saiyan_Animation()
    {
        switch(character_Selected)
        {
            case (int)CHARACTER_ID.GOKU:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Goku_Base/Gok_Base_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 250;
                break;
            case (int)CHARACTER_ID.VEGITA:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Vegita_Base/V_Base_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 250;
                break;
            case (int)CHARACTER_ID.TRUNKS:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Trunks_Base/T_Base_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 250;
                break;
            case (int)CHARACTER_ID.GOHAN:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Gohan_Base/GH_B_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 250;
                break;
            case (int)CHARACTER_ID.B_GOKU:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Black_Gok_Base/BGO_B_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 350;
                break;
            case (int)CHARACTER_ID.JJREN:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Jireen_Base/J_B_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 450;
                break;
            case (int)CHARACTER_ID.VETO:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Veto_Base/VT_B_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 350;
                break;
            case (int)CHARACTER_ID.BLOLY:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Bloly_Base/Broly_Base_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 350;
                break;
            case (int)CHARACTER_ID.GOTA:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_Gota_Base/Gota_Base_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 350;
                break;
            case (int)CHARACTER_ID.TRUHAN:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Fusion_TruHan_Base/Fusion_TruHan_Base_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 350;
                break;
            case (int)CHARACTER_ID.GOLY:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_Goly_Base/BGL_B_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 450;
                break;
            case (int)CHARACTER_ID.GOREN:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_GoRen_Base/BGR_B_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 450;
                break;
            case (int)CHARACTER_ID.BRO_REN:
                ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_BroRen_Base/Bro-Ren_Base_Player_Controller") as RuntimeAnimatorController;
                p_Max_Power_Enegi = 450;
                break;
        }
    }
    /// <summary>
    /// Reads the nine saved values for the chosen character from PlayerPrefs keys prefixed with its
    /// name; a missing key reads as 0. An id with no case leaves every level at 0.
    /// </summary>
    void Load_Level_Ablity()
    {
        switch (character_Selected)
        {
            case (int)CHARACTER_ID.GOKU:
                current_Health_Level = PlayerPrefs.GetInt("GOKU_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("GOKU_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("GOKU_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("GOKU_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("GOKU_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("GOKU_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("GOKU_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("GOKU_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("GOKU_LEVEL");
                break;
            case (int)CHARACTER_ID.VEGITA:
                current_Health_Level = PlayerPrefs.GetInt("VEGITA_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("VEGITA_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("VEGITA_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("VEGITA_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("VEGITA_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("VEGITA_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("VEGITA_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("VEGITA_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("VEGITA_LEVEL");
                break;
            case (int)CHARACTER_ID.TRUNKS:
                current_Health_Level = PlayerPrefs.GetInt("TRUNKS_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("TRUNKS_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("TRUNKS_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("TRUNKS_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("TRUNKS_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("TRUNKS_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("TRUNKS_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("TRUNKS_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("TRUNKS_LEVEL");
                break;
            case (int)CHARACTER_ID.GOHAN:
                current_Health_Level = PlayerPrefs.GetInt("GOHAN_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("GOHAN_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("GOHAN_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("GOHAN_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("GOHAN_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("GOHAN_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("GOHAN_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("GOHAN_SAIYA_LEVEL");
                character_Level = PlayerPrefs.GetInt("GOHAN_LEVEL");
                break;
            case (int)CHARACTER_ID.B_GOKU:
                current_Health_Level = PlayerPrefs.GetInt("B_GOK_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("B_GOK_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("B_GOK_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("B_GOK_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("B_GOK_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("B_GOK_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("B_GOK_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("B_GOK_SAIYA_LEVEL");
                // From B_GOKU on, the saved transformation level is reduced by 1 before use. A
                // stored 0 therefore becomes -1: the level-up button is not enabled, and
                // Saiyan_Power_Level_Up always refuses because 0 >= -1.
                current_Saiya_Level = current_Saiya_Level - 1;
                character_Level = PlayerPrefs.GetInt("B_GOK_LEVEL");
                break;
            //Jjren
            case (int)CHARACTER_ID.JJREN:
                current_Health_Level = PlayerPrefs.GetInt("JJREN_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("JJREN_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("JJREN_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("JJREN_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("JJREN_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("JJREN_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("JJREN_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("JJREN_SAIYA_LEVEL");
                current_Saiya_Level = current_Saiya_Level - 1;
                character_Level = PlayerPrefs.GetInt("JJREN_LEVEL");
                break;
            case (int)CHARACTER_ID.VETO:
                current_Health_Level = PlayerPrefs.GetInt("VETO_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("VETO_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("VETO_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("VETO_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("VETO_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("VETO_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("VETO_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("VETO_SAIYA_LEVEL");
                current_Saiya_Level = current_Saiya_Level - 1;
                character_Level = PlayerPrefs.GetInt("VETO_LEVEL");
                break;
            case (int)CHARACTER_ID.BLOLY:
                current_Health_Level = PlayerPrefs.GetInt("BLOLY_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("BLOLY_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("BLOLY_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("BLOLY_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("BLOLY_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("BLOLY_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("BLOLY_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("BLOLY_SAIYA_LEVEL");
                current_Saiya_Level = current_Saiya_Level - 1;
                character_Level = PlayerPrefs.GetInt("BLOLY_LEVEL");
                break;
            case (int)CHARACTER_ID.GOTA:
                current_Health_Level = PlayerPrefs.GetInt("GOTA_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("GOTA_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("GOTA_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("GOTA_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("GOTA_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("GOTA_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("GOTA_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("GOTA_SAIYA_LEVEL");
                current_Saiya_Level = current_Saiya_Level - 1;
                character_Level = PlayerPrefs.GetInt("GOTA_LEVEL");
                break;
            case (int)CHARACTER_ID.TRUHAN:
                current_Health_Level = PlayerPrefs.GetInt("TRUHAN_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("TRUHAN_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("TRUHAN_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("TRUHAN_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("TRUHAN_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("TRUHAN_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("TRUHAN_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("TRUHAN_SAIYA_LEVEL");
                current_Saiya_Level = current_Saiya_Level - 1;
                character_Level = PlayerPrefs.GetInt("TRUHAN_LEVEL");
                break;
            case (int)CHARACTER_ID.GOLY:
                current_Health_Level = PlayerPrefs.GetInt("GOLY_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("GOLY_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("GOLY_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("GOLY_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("GOLY_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("GOLY_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("GOLY_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("GOLY_SAIYA_LEVEL");
                current_Saiya_Level = current_Saiya_Level - 1;
                character_Level = PlayerPrefs.GetInt("GOLY_LEVEL");
                break;
            case (int)CHARACTER_ID.GOREN:
                current_Health_Level = PlayerPrefs.GetInt("GOREN_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("GOREN_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("GOREN_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("GOREN_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("GOREN_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("GOREN_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("GOREN_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("GOREN_SAIYA_LEVEL");
                current_Saiya_Level = current_Saiya_Level - 1;
                character_Level = PlayerPrefs.GetInt("GOREN_LEVEL");
                break;
            case (int)CHARACTER_ID.BRO_REN:
                current_Health_Level = PlayerPrefs.GetInt("BRO_REN_HEALTH");
                current_Mana_Level = PlayerPrefs.GetInt("BRO_REN_MANA");
                current_Dame_Level = PlayerPrefs.GetInt("BRO_REN_DAME");
                current_Skill_1_Level = PlayerPrefs.GetInt("BRO_REN_SKILL_1");
                current_Skill_2_Level = PlayerPrefs.GetInt("BRO_REN_SKILL_2");
                current_Skill_3_Level = PlayerPrefs.GetInt("BRO_REN_SKILL_3");
                current_Combo_Level = PlayerPrefs.GetInt("BRO_REN_COMBO");
                current_Saiya_Level = PlayerPrefs.GetInt("BRO_REN_SAIYA_LEVEL");
                current_Saiya_Level = current_Saiya_Level - 1;
                character_Level = PlayerPrefs.GetInt("BRO_REN_LEVEL");
                break;
        }
    }
    void Set_Total_Combat_Power()
    {
        // Starting combat power, computed from upgrade levels only. Example: health 5, mana 3,
        // damage 2 and character level 1 give 750 + 540 + 520 + 1550 = 3360. Check_Saiyan_Level_Up
        // later replaces this with a formula based on the actual health and damage.
        combat_power_Value = (current_Health_Level * 150) + (current_Mana_Level * 180) + (current_Dame_Level * 260) + (character_Level * 1550);
        combat_power_Text.text = "" + combat_power_Value;
    }
    void Add_Level_Health()
    {
        // Example: health level 5 and character level 2 give 700 + 150 + 300 = 1150.
        start_Health = 700 + (current_Health_Level * 30) + (character_Level * 150);
    }
    void Add_Level_Mana()
    {
        // Starting energy is a fixed 150 whatever the mana level. Mana only affects the charge
        // rate and combat power.
        p_Current_Power_Enegi = 150;
        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
    }
    void Add_Level_Dame()
    {
        // Example: damage level 10 and character level 2 give 30 + 20 + 80 = 130.
        start_Dame_Player = 30 + (current_Dame_Level * 2) + (character_Level * 40);
    }
    void Add_Level_Skill_1()
    {
        // Levels 1 to 6 give 9 down to 4 seconds. Any other level, including 0, leaves the
        // 5-second default set in Awake.
        switch (current_Skill_1_Level)
        {
            case 1:
                time_Skill_1 = 9;
                break;
            case 2:
                time_Skill_1 = 8;
                break;
            case 3:
                time_Skill_1 = 7;
                break;
            case 4:
                time_Skill_1 = 6;
                break;
            case 5:
                time_Skill_1 = 5;
                break;
            case 6:
                time_Skill_1 = 4;
                break;
        }
    }
    void Add_Level_Skill_2()
    {
        // Level 0 sets 11 seconds and leaves the button and image as configured in the scene.
        // Levels 1 to 6 enable them with cooldowns of 11 down to 6 seconds. Levels above 6 keep
        // the 7-second default and enable nothing.
        switch (current_Skill_2_Level)
        {
            case 0:
                time_Skill_2 = 11;
                break;
            case 1:
                time_Skill_2 = 11;
                skill_2_3_Button[0].enabled = true;
                skill_2_3_Image[0].enabled = true;
                break;
            case 2:
                time_Skill_2 = 10;
                skill_2_3_Button[0].enabled = true;
                skill_2_3_Image[0].enabled = true;
                break;
            case 3:
                time_Skill_2 = 9;
                skill_2_3_Button[0].enabled = true;
                skill_2_3_Image[0].enabled = true;
                break;
            case 4:
                time_Skill_2 = 8;
                skill_2_3_Button[0].enabled = true;
                skill_2_3_Image[0].enabled = true;
                break;
            case 5:
                time_Skill_2 = 7;
                skill_2_3_Button[0].enabled = true;
                skill_2_3_Image[0].enabled = true;
                break;
            case 6:
                time_Skill_2 = 6;
                skill_2_3_Button[0].enabled = true;
                skill_2_3_Image[0].enabled = true;
                break;
        }
    }
    void Add_Level_Skill_3()
    {
        // Level 0 sets 10 seconds without enabling anything. Levels 1 to 6 enable skill 3 at 13
        // down to 8 seconds, so the first unlocked level has a longer cooldown than the locked
        // value. Levels above 6 keep 10.
        switch (current_Skill_3_Level)
        {
            case 0:
                time_Skill_3 = 10;
                break;
            case 1:
                time_Skill_3 = 13;
                skill_2_3_Button[1].enabled = true;
                skill_2_3_Image[1].enabled = true;
                break;
            case 2:
                time_Skill_3 = 12;
                skill_2_3_Button[1].enabled = true;
                skill_2_3_Image[1].enabled = true;
                break;
            case 3:
                time_Skill_3 = 11;
                skill_2_3_Button[1].enabled = true;
                skill_2_3_Image[1].enabled = true;
                break;
            case 4:
                time_Skill_3 = 10;
                skill_2_3_Button[1].enabled = true;
                skill_2_3_Image[1].enabled = true;
                break;
            case 5:
                time_Skill_3 = 9;
                skill_2_3_Button[1].enabled = true;
                skill_2_3_Image[1].enabled = true;
                break;
            case 6:
                time_Skill_3 = 8;
                skill_2_3_Button[1].enabled = true;
                skill_2_3_Image[1].enabled = true;
                break;
        }
    }
    void Add_Level_Spect_Skill()
    {
        // Levels 1 to 6 give 15 down to 10 seconds. Level 0, or any level above 6, keeps the
        // 5-second default.
        switch (current_Combo_Level)
        {
            case 1:
                Time_Spect_Combo = 15;
                break;
            case 2:
                Time_Spect_Combo = 14;
                break;
            case 3:
                Time_Spect_Combo = 13;
                break;
            case 4:
                Time_Spect_Combo = 12;
                break;
            case 5:
                Time_Spect_Combo = 11;
                break;
            case 6:
                Time_Spect_Combo = 10;
                break;
        }
    }

    /// <summary>
    /// Applies one incoming hit; hit_Type picks the guard cost, the effect, the shake and the
    /// reaction. Type 2 costs 5 energy to block and always plays the alternating hurt animation.
    /// Types 3 and 6 (block cost 5 and 50) and type 4 (block cost 10) also knock the player back
    /// according to the mode, unless a skill is running. Type 5 (block cost 5) spawns no effect. A
    /// guarded hit never costs health, and if energy is below the cost the guard drops but that hit
    /// still does no damage.
    /// </summary>
    public void Add_Dame_Player_Hit_Dame(int hit_Type, int dame)
    {
        // Game over, scripted sequences that set isLost_Win, death and an active dash all ignore
        // hits completely, before any flag is changed.
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (isDash_Active)
        {
            return;
        }
        // This is set for every hit type and blocks input until Player_End_Hurt_Combo or
        // Check_Idle_Animation clears it. A hit_Type with no case only does this and the charge
        // cancel below.
        is_Player_Hurt = true;
        // An accepted hit cancels charging by clearing the flags directly. End_Saiyan_Power is not
        // called, so the animator's Run integer keeps the value 3 that the charge set.
        if (is_Player_Saiyan_Power)
        {
            is_Player_Saiyan_Power = false;
            isSkill = false;
        }
        // The charge loop is stopped on every accepted hit, even when the player was not charging.
        saiyan_Power_Audi.Stop();
        switch (hit_Type)
        {

            case 2:
                // While guarding, the cost is taken only if it can be paid in full. Otherwise
                // End_Defen_Player ends the guard and releases isSkill.
                if (is_Player_Defe)
                {
                    if (p_Current_Power_Enegi >= 5)
                    {
                        p_Current_Power_Enegi = p_Current_Power_Enegi - 5;
                        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
                    }
                    else
                    {
                        End_Defen_Player();
                    }
                    is_Player_Hurt_Nomar_Attack = true;
                    // Effect type 3 marks a blocked hit; the unguarded paths use 1 or 2. The
                    // position is jittered 0.1 to 0.2 units up and right of the player, and the z
                    // rotation is a random whole number from 0 to 179 because int Random.Range
                    // excludes its maximum.
                    effect_Combo_Control.Add_Spect_Attack_Effect(new Vector3(transform.position.x + Random.Range(0.1f, 0.2f), transform.position.y + Random.Range(0.1f, 0.2f), 0), 3, new Vector3(0f, 0f, Random.Range(0, 180)));
                }
                else
                {
                    Add_Camera_Shaker_Small();
                    // dame is subtracted as given, with no floor until the death check below.
                    current_Player_Health = current_Player_Health - dame;
                    slider_Player_Health.value = current_Player_Health;
                    // Every unguarded hit of type 2, 3 or 6 also feeds the boss's energy; types 4
                    // and 5 do not.
                    boss_Comtroll.Boss_Incret_Enegy_Every_Attack();
                    is_Player_Hurt_Nomar_Attack = true;
                    effect_Combo_Control.Add_Spect_Attack_Effect(new Vector3(transform.position.x + Random.Range(0.1f, 0.2f), transform.position.y + Random.Range(0.1f, 0.2f), 0), 1, new Vector3(0f, 0f, Random.Range(0, 180)));
                    // On death, health and the slider clamp to 0, the death animation runs, the
                    // guard flag is cleared and isLost_Win is set. That flag stops FixedUpdate and
                    // every handler; in mode 1, Update then lowers the player to the floor.
                    if (current_Player_Health <= 0)
                    {
                        current_Player_Health = 0;
                        slider_Player_Health.value = current_Player_Health;
                        Add_Death_Player_Ani();
                        is_Player_Defe = false;
                        is_Player_Death = true;
                        gameControll.isLost_Win = true;
                    }
                    else
                    {
                        // Alternates Hurt_1 and Hurt_2 on successive hits. Type 2 does not check
                        // isSkill first, so this animation plays even during a skill.
                        switch (p_Hurt_Ani_Score)
                        {
                            case 0:
                                ani.SetTrigger("Hurt_1");
                                p_Hurt_Ani_Score = 1;
                                break;
                            case 1:
                                ani.SetTrigger("Hurt_2");
                                p_Hurt_Ani_Score = 0;
                                break;
                        }




                    }
                }

                break;
            case 3:
                if (is_Player_Defe)
                {
                    if (p_Current_Power_Enegi >= 5)
                    {
                        p_Current_Power_Enegi = p_Current_Power_Enegi - 5;
                        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
                    }
                    else
                    {
                        End_Defen_Player();
                    }
                    effect_Combo_Control.Add_Spect_Attack_Effect(new Vector3(transform.position.x + Random.Range(0.1f, 0.2f), transform.position.y + Random.Range(0.1f, 0.2f), 0), 3, new Vector3(0f, 0f, Random.Range(0, 180)));
                }
                else
                {
                    Add_Camera_Shaker_Small();
                    current_Player_Health = current_Player_Health - dame;
                    slider_Player_Health.value = current_Player_Health;
                    boss_Comtroll.Boss_Incret_Enegy_Every_Attack();
                    effect_Combo_Control.Add_Spect_Attack_Effect(new Vector3(transform.position.x + Random.Range(0.1f, 0.2f), transform.position.y + Random.Range(0.1f, 0.2f), 0), 2, new Vector3(0f, 0f, Random.Range(0, 180)));

                    if (current_Player_Health <= 0)
                    {
                        current_Player_Health = 0;
                        slider_Player_Health.value = current_Player_Health;

                        Add_Death_Player_Ani();
                        is_Player_Defe = false;
                        is_Player_Death = true;
                        gameControll.isLost_Win = true;
                    }
                    else
                    {

                        // During a skill the damage still counts, but there is no knockback and no
                        // hurt animation. is_Player_Hurt stays set from the start of this method
                        // until Player_End_Hurt_Combo or Check_Idle_Animation clears it.
                        if (isSkill)
                        {
                            return;
                        }
                        // In mode 1 the player is launched away from the boss and the wall bounce
                        // is armed. In mode 2 the player plays a fall and is pushed horizontally
                        // at 15 units per second.
                        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
                        {
                            case 1:
                                Force_When_Spec_Hit();
                                switch (p_Hurt_Ani_Score)
                                {
                                    case 0:
                                        ani.SetTrigger("Hurt_1");
                                        p_Hurt_Ani_Score = 1;
                                        break;
                                    case 1:
                                        ani.SetTrigger("Hurt_2");
                                        p_Hurt_Ani_Score = 0;
                                        break;
                                }

                                break;
                            case 2:
                                ani.SetTrigger("Fall_Hit_Dame");
                                // The push follows the boss's facing. A boss with negative x scale
                                // sends the player right with scale (1,1,1); otherwise the player
                                // goes left with (-1,1,1).
                                if (boss_Object.transform.localScale.x < 0f)
                                {

                                    transform.localScale = new Vector3(1, 1, 1);
                                    rb.velocity = Vector2.right * 15;
                                }
                                else
                                {
                                    transform.localScale = new Vector3(-1, 1, 1);
                                    rb.velocity = Vector2.left * 15;
                                }
                                break;
                        }
                    }


                }
                break;
            case 4:
                if (is_Player_Defe)
                {
                    // Type 4 costs 10 energy to block.
                    if (p_Current_Power_Enegi >= 10)
                    {
                        p_Current_Power_Enegi = p_Current_Power_Enegi - 10;
                        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
                    }
                    else
                    {
                        End_Defen_Player();
                    }
                    effect_Combo_Control.Add_Spect_Attack_Effect(new Vector3(transform.position.x + Random.Range(0.1f, 0.2f), transform.position.y + Random.Range(0.1f, 0.2f), 0), 3, new Vector3(0f, 0f, Random.Range(0, 180)));
                }
                else
                {
                    // Unlike types 2, 3 and 6, an unguarded type 4 hit does not raise the boss's
                    // energy.
                    Add_Camera_Shaker_Small();
                    current_Player_Health = current_Player_Health - dame;
                    slider_Player_Health.value = current_Player_Health;
                    effect_Combo_Control.Add_Spect_Attack_Effect(new Vector3(transform.position.x + Random.Range(0.1f, 0.2f), transform.position.y + Random.Range(0.1f, 0.2f), 0), 2, new Vector3(0f, 0f, Random.Range(0, 180)));
                    if (current_Player_Health <= 0)
                    {
                        current_Player_Health = 0;
                        slider_Player_Health.value = current_Player_Health;

                        Add_Death_Player_Ani();
                        is_Player_Defe = false;
                        is_Player_Death = true;
                        gameControll.isLost_Win = true;
                    }
                    else
                    {
                        if (isSkill)
                        {
                            return;
                        }
                        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
                        {
                            case 1:
                                Force_When_Spec_Hit();
                                switch (p_Hurt_Ani_Score)
                                {
                                    case 0:
                                        ani.SetTrigger("Hurt_1");
                                        p_Hurt_Ani_Score = 1;
                                        break;
                                    case 1:
                                        ani.SetTrigger("Hurt_2");
                                        p_Hurt_Ani_Score = 0;
                                        break;
                                }

                                break;
                            case 2:
                                ani.SetTrigger("Fall_Hit_Dame");
                                if (boss_Object.transform.localScale.x < 0f)
                                {

                                    transform.localScale = new Vector3(1, 1, 1);
                                    rb.velocity = Vector2.right * 15;
                                }
                                else
                                {
                                    transform.localScale = new Vector3(-1, 1, 1);
                                    rb.velocity = Vector2.left * 15;
                                }
                                break;
                        }
                    }


                }

                break;
            case 5:
                // Type 5 costs 5 energy to block and spawns no hit effect in either branch.
                if (is_Player_Defe)
                {
                    if (p_Current_Power_Enegi >= 5)
                    {
                        p_Current_Power_Enegi = p_Current_Power_Enegi - 5;
                        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
                    }
                    else
                    {
                        End_Defen_Player();
                    }
                }
                else
                {
                    Add_Camera_Shaker_Small();
                    current_Player_Health = current_Player_Health - dame;
                    slider_Player_Health.value = current_Player_Health;
                    if (current_Player_Health <= 0)
                    {
                        current_Player_Health = 0;
                        slider_Player_Health.value = current_Player_Health;

                        Add_Death_Player_Ani();
                        is_Player_Defe = false;
                        is_Player_Death = true;
                        gameControll.isLost_Win = true;
                    }
                    else
                    {
                        if (isSkill)
                        {
                            return;
                        }
                        // Type 5 has no knockback in any mode; it only alternates the two hurt
                        // animations.
                        switch (p_Hurt_Ani_Score)
                        {
                            case 0:
                                ani.SetTrigger("Hurt_1");
                                p_Hurt_Ani_Score = 1;
                                break;
                            case 1:
                                ani.SetTrigger("Hurt_2");
                                p_Hurt_Ani_Score = 0;
                                break;
                        }


                    }

                }
                break;
            case 6:
                if (is_Player_Defe)
                {
                    // Type 6 costs 50 energy to block, the highest cost of any hit type.
                    if (p_Current_Power_Enegi >= 50)
                    {
                        p_Current_Power_Enegi = p_Current_Power_Enegi - 50;
                        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
                    }
                    else
                    {
                        End_Defen_Player();
                    }
                    effect_Combo_Control.Add_Spect_Attack_Effect(new Vector3(transform.position.x + Random.Range(0.1f, 0.2f), transform.position.y + Random.Range(0.1f, 0.2f), 0), 3, new Vector3(0f, 0f, Random.Range(0, 180)));
                }
                else
                {
                    // Type 6 is the only hit that uses the stronger camera shake.
                    Add_Camera_Shaker_Laght();
                    current_Player_Health = current_Player_Health - dame;
                    slider_Player_Health.value = current_Player_Health;
                    effect_Combo_Control.Add_Spect_Attack_Effect(new Vector3(transform.position.x + Random.Range(0.1f, 0.2f), transform.position.y + Random.Range(0.1f, 0.2f), 0), 2, new Vector3(0f, 0f, Random.Range(0, 180)));
                    if (current_Player_Health <= 0)
                    {
                        current_Player_Health = 0;
                        slider_Player_Health.value = current_Player_Health;

                        Add_Death_Player_Ani();
                        is_Player_Defe = false;
                        is_Player_Death = true;
                        gameControll.isLost_Win = true;
                    }
                    else
                    {
                        if (isSkill)
                        {
                            return;
                        }
                        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
                        {
                            case 1:
                                Force_When_Spec_Hit();
                                switch (p_Hurt_Ani_Score)
                                {
                                    case 0:
                                        ani.SetTrigger("Hurt_1");
                                        p_Hurt_Ani_Score = 1;
                                        break;
                                    case 1:
                                        ani.SetTrigger("Hurt_2");
                                        p_Hurt_Ani_Score = 0;
                                        break;
                                }

                                break;
                            case 2:
                                ani.SetTrigger("Fall_Hit_Dame");
                                if (boss_Object.transform.localScale.x < 0f)
                                {

                                    transform.localScale = new Vector3(1, 1, 1);
                                    rb.velocity = Vector2.right * 15;
                                }
                                else
                                {
                                    transform.localScale = new Vector3(-1, 1, 1);
                                    rb.velocity = Vector2.left * 15;
                                }
                                break;
                        }
                    }


                }

                break;
        }
    }
    /// <summary>
    /// Launches the player straight away from the boss at 25 units per second. Example: player at
    /// (3, 4) and boss at (0, 0) give direction (0.6, 0.8) and velocity (15, 20). If the two
    /// positions coincide, normalized returns zero and the player does not move. Setting
    /// is_Player_Fly_Hurt lets OnTriggerEnter2D bounce the player off walls.
    /// </summary>
    void Force_When_Spec_Hit()
    {
        p_Hurt_Vector_X = transform.position.x - boss_Object.transform.position.x;
        p_Hurt_Vector_Y = transform.position.y - boss_Object.transform.position.y;
        p_Fly_Vector = new Vector3(p_Hurt_Vector_X, p_Hurt_Vector_Y, 0).normalized;
        rb.velocity = p_Fly_Vector * 25;
        is_Player_Fly_Hurt = true;
        is_Player_Hurt_Nomar_Attack = false;
    }
    /// <summary>
    /// Keeps the player oriented toward the boss on every physics step, unless the game is locked
    /// or the player is dead or hurt. It does not check is_Player_Begin, so boss_Object must
    /// already be set when it first runs.
    /// </summary>
    void FixedUpdate()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (is_Player_Hurt)
        {
            return;
        }
        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
        {
            case 1:
                if (!is_Player_Angle_Lock)
                {
                    //angle
                    Vector3 diff = boss_Object.transform.position - transform.position;
                    // Rotates the sprite to point at the boss. Example: a boss 3 units right and 3
                    // units up gives 45 degrees; a boss directly to the left gives 180.
                    angle = Mathf.Atan2(diff.y, diff.x) * Mathf.Rad2Deg;

                    transform.rotation = Quaternion.AngleAxis(angle, Vector3.forward);
                    // When the player is right of the boss the angle is near 180, which would show
                    // the sprite upside down. Flipping y keeps it upright, and the particle
                    // effect's y scale follows. The z scale is set to 0 in both branches.
                    if (transform.position.x - boss_Object.transform.position.x >= 0f)
                    {
                        transform.localScale = new Vector3(-1, -1, 0);
                        partival_Effect.transform.localScale = new Vector3(1, -1, 1);
                    }
                    else
                    {
                        transform.localScale = new Vector3(-1, 1, 0);
                        partival_Effect.transform.localScale = new Vector3(1, 1, 1);
                    }
                }

                break;
            case 2:

                // Mode 2 does not rotate; it only flips x so the player faces the boss. The two
                // tests cover every position, and equal x counts as left.
                if (transform.position.x > boss_Object.transform.position.x)
                {
                    transform.localScale = new Vector3(1, 1, 1);
                }
                if (transform.position.x <= boss_Object.transform.position.x)
                {
                    transform.localScale = new Vector3(-1, 1, 1);
                }

                break;

        }


    }

    /// <summary>
    /// Per-frame order: the death fall in mode 1, then the lock checks, then the energy charge
    /// (which returns early and pauses the cooldowns), then the cooldown refills, and finally
    /// movement and the run animation, but only when no hurt, skill or attack lock is active.
    /// </summary>
    void Update()
    {

        if (LevelController.number_Fly_Or_Nomar_Or_BossTown == 1)
        {
            // This check comes before the isLost_Win return because death sets that flag. The
            // player sinks at 10 units per second to y = -6.8, the floor LateUpdate allows in mode
            // 1. Unity's approximate Vector3 equality detects arrival, after which the lose panel
            // call repeats on every frame the player stays there.
            if (is_Player_Death)
            {
                transform.position = Vector3.MoveTowards(transform.position, new Vector3(transform.position.x, -6.8f, 0f), 10f * Time.deltaTime);
                if (transform.position == new Vector3(transform.position.x, -6.8f, 0f))
                {
                    gameControll.Win_Lose_Game_Panel_Fun(false);
                }
            }
        }
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (!is_Player_Begin)
        {
            return;
        }

        // The charge advances once per rendered frame, not per second. Because the test is <=,
        // energy can pass the cap by up to one step before End_Saiyan_Power runs and clamps it.
        // Example: cap 250, gain 1.4, energy 249 goes to 250, then 251, then charging ends and
        // energy is set to 250.
        if (is_Player_Saiyan_Power)
        {
            if (p_Current_Power_Enegi <= p_Max_Power_Enegi)
            {

                raw_P_Current_Power_enegi = raw_P_Current_Power_enegi + incre_Power_Enegi;
                p_Current_Power_Enegi = (int)raw_P_Current_Power_enegi;
            }
            else
            {

                End_Saiyan_Power();
                p_Current_Power_Enegi = p_Max_Power_Enegi;
            }
            player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
            return;
        }
        // Each cooldown bar fills at 1 / length per second, so a 5-second cooldown adds 0.2 per
        // second and is full after 5 seconds. Image clamps fillAmount to the 0 to 1 range, which
        // lets the exact comparison with 1 succeed. The countdown text truncates the remaining
        // time, so 4.7 shows as 4.
        if (isTime_Skill_1)
        {
            skill_1_Image.fillAmount = skill_1_Image.fillAmount + (1 / time_Skill_1) * Time.deltaTime;
            time_Skill_for_Active[0] = time_Skill_for_Active[0] - Time.deltaTime;
            int_Time_Skill_For_Active[0] = (int)time_Skill_for_Active[0];
            text_Time_Skill_For_Active[0].text = "" + int_Time_Skill_For_Active[0];
            if (skill_1_Image.fillAmount == 1)
            {
                isTime_Skill_1 = false;
                text_Time_Skill_For_Active[0].enabled = false;
            }
        }
        if (isTime_Skill_2)
        {
            skill_2_Image.fillAmount = skill_2_Image.fillAmount + (1 / time_Skill_2) * Time.deltaTime;
            time_Skill_for_Active[1] = time_Skill_for_Active[1] - Time.deltaTime;
            int_Time_Skill_For_Active[1] = (int)time_Skill_for_Active[1];
            text_Time_Skill_For_Active[1].text = "" + int_Time_Skill_For_Active[1];
            if (skill_2_Image.fillAmount == 1)
            {
                isTime_Skill_2 = false;
                text_Time_Skill_For_Active[1].enabled = false;
            }
        }
        if (isTime_Skill_3)
        {
            skill_3_Image.fillAmount = skill_3_Image.fillAmount + (1 / time_Skill_3) * Time.deltaTime;
            time_Skill_for_Active[2] = time_Skill_for_Active[2] - Time.deltaTime;
            int_Time_Skill_For_Active[2] = (int)time_Skill_for_Active[2];
            text_Time_Skill_For_Active[2].text = "" + int_Time_Skill_For_Active[2];
            if (skill_3_Image.fillAmount == 1)
            {
                isTime_Skill_3 = false;
                text_Time_Skill_For_Active[2].enabled = false;
            }
        }
        if (isTime_Dash)
        {
            dash_Image.fillAmount = dash_Image.fillAmount + (1 / time_Dash) * Time.deltaTime;
            time_Skill_for_Active[3] = time_Skill_for_Active[3] - Time.deltaTime;
            int_Time_Skill_For_Active[3] = (int)time_Skill_for_Active[3];
            text_Time_Skill_For_Active[3].text = "" + int_Time_Skill_For_Active[3];
            if (dash_Image.fillAmount == 1)
            {
                isTime_Dash = false;
                text_Time_Skill_For_Active[3].enabled = false;
            }
        }
        if (isTime_Spect_Combo)
        {
            spect_Combo_Image.fillAmount = spect_Combo_Image.fillAmount + (1 / Time_Spect_Combo) * Time.deltaTime;
            time_Skill_for_Active[4] = time_Skill_for_Active[4] - Time.deltaTime;
            int_Time_Skill_For_Active[4] = (int)time_Skill_for_Active[4];
            text_Time_Skill_For_Active[4].text = "" + int_Time_Skill_For_Active[4];
            // When the special-combo bar fills, the aura gets its Level_2 trigger;
            // Add_Spect_Combo_Player_Boss sets it back to Idle when the combo is used.
            if (spect_Combo_Image.fillAmount == 1)
            {
                isTime_Spect_Combo = false;
                text_Time_Skill_For_Active[4].enabled = false;
                spect_Combo_Aura.SetTrigger("Level_2");

            }
        }
        // The cooldowns above keep running while the player is hurt or in a skill; only movement
        // and animation choice stop.
        if (is_Player_Hurt)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }

        //Controll Player
        transform.position += new Vector3(CrossPlatformInputManager.GetAxis("Horizontal"), CrossPlatformInputManager.GetAxis("Vertical"), 0) * moveSpeed * Time.deltaTime;
        // Movement is written straight to the transform at up to moveSpeed (10) units per second
        // on each axis, without using the rigidbody. horizontal_Value and vertical_Value are
        // absolute values, so the comparison below is by stick strength regardless of direction.
        if (CrossPlatformInputManager.GetAxis("Horizontal") < 0)
        {
            horizontal_Value = CrossPlatformInputManager.GetAxis("Horizontal") * -1f;
        }
        else
        {
            horizontal_Value = CrossPlatformInputManager.GetAxis("Horizontal");
        }
        if (CrossPlatformInputManager.GetAxis("Vertical") < 0)
        {
            vertical_Value = CrossPlatformInputManager.GetAxis("Vertical") * -1f;
        }
        else
        {
            vertical_Value = CrossPlatformInputManager.GetAxis("Vertical");
        }
        current_Horizontal_Axis = CrossPlatformInputManager.GetAxis("Horizontal");

        // When vertical input is at least as strong as horizontal, the plain run animation is used
        // and nothing returns early. Only this path reaches the update of previous_Horizontal_Axis
        // at the bottom.
        if (horizontal_Value <= vertical_Value)
        {
            ani.SetInteger("Run", 1);
        }
        else
        {

            // Both outer branches choose the Run value the same way. Left of the boss, a stick
            // that is not moving right gives 2 and one moving right gives 0; right of the boss the
            // mapping is reversed.
            if (sosanh_Pos_Boss_Vs_Player_Pos_X <= 0f)
            {
                //Ben Trai Quai
                if (transform.position.x - boss_Object.transform.position.x <= 0f)
                {
                    if ((current_Horizontal_Axis - previous_Horizontal_Axis) <= 0f)
                    {
                        ani.SetInteger("Run", 2);
                    }
                    else
                    {
                        ani.SetInteger("Run", 0);
                    }
                    return;
                }
                else if (transform.position.x - boss_Object.transform.position.x > 0f)
                {
                    if ((current_Horizontal_Axis - previous_Horizontal_Axis) <= 0f)
                    {
                        ani.SetInteger("Run", 0);
                    }
                    else
                    {
                        ani.SetInteger("Run", 2);
                    }
                    return;
                }


            }
            else if (sosanh_Pos_Boss_Vs_Player_Pos_X > 0f)
            {
                //Ben Trai Quai
                if (transform.position.x - boss_Object.transform.position.x <= 0f)
                {
                    if ((current_Horizontal_Axis - previous_Horizontal_Axis) <= 0f)
                    {
                        ani.SetInteger("Run", 2);
                    }
                    else
                    {
                        ani.SetInteger("Run", 0);
                    }
                    return;
                }
                else if (transform.position.x - boss_Object.transform.position.x > 0f)
                {
                    if ((current_Horizontal_Axis - previous_Horizontal_Axis) <= 0f)
                    {
                        ani.SetInteger("Run", 0);
                    }
                    else
                    {
                        ani.SetInteger("Run", 2);
                    }
                    return;
                }
            }



        }

        previous_Horizontal_Axis = CrossPlatformInputManager.GetAxis("Horizontal");

    }

    /// <summary>
    /// Clamps the position after Update's movement so that neither joystick motion nor physics
    /// pushes leave the arena. Mode 1 allows x within ±15.35 and y from -6.8 to 7.55; mode 2 allows
    /// x within ±11.2 and y within ±100. It runs even when the player is dead or locked, and it
    /// always forces z to 0.
    /// </summary>
    void LateUpdate()
    {
        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
        {
            case 1:
                transform.position = new Vector3(Mathf.Clamp(transform.position.x, -15.35f, 15.35f), Mathf.Clamp(transform.position.y, -6.8f, 7.55f), 0);
                break;
            case 2:
                transform.position = new Vector3(Mathf.Clamp(transform.position.x, -11.2f, 11.2f), Mathf.Clamp(transform.position.y, -100, 100), 0);
                break;
        }



    }
    /// <summary>
    /// Costs 10 energy and starts the one-second dash cooldown. It also sets isDash_Active, which
    /// makes Add_Dame_Player_Hit_Dame ignore hits until End_Dash or Check_Spect_Combo_Player_Boss
    /// clears it.
    /// </summary>
    public void Dash_Player()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (!is_Player_Begin)
        {
            return;
        }
        if (is_Player_Hurt)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (isTime_Dash)
        {
            return;
        }

        // The cost is checked before anything changes, so a refused dash leaves energy, velocity
        // and the cooldown untouched.
        if (p_Current_Power_Enegi < 10)
        {
            return;
        }
        p_Current_Power_Enegi = p_Current_Power_Enegi - 10;
        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
        rb.velocity = Vector3.zero;
        isSkill = true;
        isTime_Dash = true;
        dash_Image.fillAmount = 0;
        time_Skill_for_Active[3] = time_Dash;
        text_Time_Skill_For_Active[3].enabled = true;
        isDash_Active = true;
        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
        {
            // In mode 1 the dash does not move the player here. It locks the game with isLost_Win
            // and plays Begin_Spect_Combo; Check_Spect_Combo_Player_Boss then sees isDash_Active
            // and places the player beside the boss.
            case 1:
                gameControll.isLost_Win = true;
                ani.SetTrigger("Begin_Spect_Combo");
                break;
            case 2:
                ani.SetTrigger("Dash");
                // Both side branches pick the same direction. A stick moving right (current minus
                // previous axis above 0) dashes right, and anything else dashes left, at moveSpeed
                // × 5 = 50 units per second.
                if (transform.position.x - boss_Object.transform.position.x <= 0f)
                {
                    //Ben Trai Quai
                    if ((current_Horizontal_Axis - previous_Horizontal_Axis) <= 0f)
                    {
                        rb.velocity = Vector2.left * moveSpeed * 5;
                    }
                    else
                    {
                        rb.velocity = Vector2.right * moveSpeed * 5;
                    }

                }
                else if (transform.position.x - boss_Object.transform.position.x > 0f)
                {
                    //Ben Phai Quai
                    if ((current_Horizontal_Axis - previous_Horizontal_Axis) <= 0f)
                    {
                        rb.velocity = Vector2.left * moveSpeed * 5;
                    }
                    else
                    {
                        rb.velocity = Vector2.right * moveSpeed * 5;
                    }
                }
                break;
        }

        audi.clip = clip_Audi[1];
        audi.Stop();
        audi.Play();
    }
    /// <summary>
    /// Ends the mode 2 dash: stops the body and clears isSkill and the hit-ignoring dash flag. The
    /// dash cooldown keeps running on its own in Update.
    /// </summary>
    public void End_Dash()
    {
        rb.velocity = Vector2.zero;
        isSkill = false;
        isDash_Active = false;
        ani.SetTrigger("Idle");
    }
    /// <summary>
    /// Builds a four-hit chain from repeated presses. The first press starts Attack 1 and locks
    /// facing. Each later press only raises score_Attack by one, and only after Check_Combo_2 or
    /// Check_Combo_3 has confirmed the previous stage. Example: four well-timed presses take
    /// score_Attack from 0 to 1 (Attack 2 plays), 1 to 2 (Attack 3 plays) and 2 to 3 (Attack 4
    /// plays); further presses change nothing.
    /// </summary>
    public void Attack_Combo_Player()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (!is_Player_Begin)
        {
            return;
        }
        if (is_Player_Hurt)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        // Velocity is zeroed on every accepted press, including the buffered ones.
        rb.velocity = Vector3.zero;
        if (!isAttack_Combo)
        {
            isAttack_Combo = true;
            ani.SetTrigger("Attack 1");
            is_Player_Angle_Lock = true;
        }
        else if (!isAttack_NextCombo)
        {
            if(score_Attack == 0)
            {
                
                score_Attack = 1;
            }
        }
        else if (!isAttack_LastCombo)
        {
            if(score_Attack == 1)
            {
                score_Attack = 2;
            }
        }
        else if (score_Attack == 2)
        {
            score_Attack = 3;
        }
        


    }
    /// <summary>
    /// Decision point after Attack 1. With no buffered press the chain ends and isSkill is set,
    /// which keeps input locked until End_Attack_4 or an idle/hurt reset; with one buffered press
    /// Attack 2 plays.
    /// </summary>
    public void Check_Combo_2()
    {
        switch (score_Attack)
        {
            case 0:
                isSkill = true;
                break;
            case 1:
                ani.SetTrigger("Attack 2");
                isAttack_NextCombo = true;
                break;
        }
    }
    /// <summary>
    /// Decision point after Attack 2: a score of 1 means no third press, so the chain stops and
    /// input locks; a score of 2 plays Attack 3.
    /// </summary>
    public void Check_Combo_3()
    {
        switch (score_Attack)
        {
            case 1:
                isSkill = true;
                break;
            case 2:
                ani.SetTrigger("Attack 3");
                isAttack_LastCombo = true;
                break;
        }
    }
    /// <summary>
    /// Decision point after Attack 3: a score of 2 stops the chain and locks input; a score of 3
    /// plays the final Attack 4.
    /// </summary>
    public void Check_Combo_4()
    {
        switch (score_Attack)
        {
            case 2:
                isSkill = true;
                break;
            case 3:
                ani.SetTrigger("Attack 4");
                break;
        }
    }

    /// <summary>
    /// Full reset of the basic-attack chain and its locks. It clears the chain no matter which
    /// stage it stopped at.
    /// </summary>
    public void End_Attack_4()
    {
        isSkill = false;
        isAttack_Combo = false;
        isAttack_NextCombo = false;
        isAttack_LastCombo = false;
        ani.SetTrigger("Idle");
        score_Attack = 0;
        is_Player_Angle_Lock = false;
    }


    //Defen Player
    public void Start_Defen_Player()
    {
        // Starting a guard needs at least 10 energy, while each blocked hit costs 5, 10 or 50. The
        // guard holds isSkill, so movement and other actions stay off until End_Defen_Player or a
        // failed block ends it. is_Player_Begin is not checked here.
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (is_Player_Hurt)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (p_Current_Power_Enegi < 10)
        {
            return;
        }
        rb.velocity = Vector3.zero;
        isSkill = true;
        is_Player_Defe = true;
        ani.SetInteger("Run", 3);
        ani.SetTrigger("Defe");

    }
    /// <summary>
    /// Returns at once when not guarding, so repeated calls from the button and from
    /// Add_Dame_Player_Hit_Dame change nothing.
    /// </summary>
    public void End_Defen_Player()
    {
        if (!is_Player_Defe)
        {
            return;
        }
        is_Player_Defe = false;
        ani.SetInteger("Run", 1);
        isSkill = false;
    }

    //Saiyan_Power
    public void Start_Saiyan_Power()
    {
        // Starts charging only while energy is below the cap. Update then adds incre_Power_Enegi
        // each frame until the cap is reached or End_Saiyan_Power runs, and any accepted hit
        // cancels the charge.
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (is_Player_Hurt)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (p_Current_Power_Enegi >= p_Max_Power_Enegi)
        {
            return;
        }
        rb.velocity = Vector3.zero;
        isSkill = true;
        is_Player_Saiyan_Power = true;
        ani.SetInteger("Run", 3);
        ani.SetTrigger("Saiyan_Power");

        saiyan_Power_Audi.Play();
        // Seeding the float from the int energy drops any fraction left from an earlier charge and
        // picks up any spending since then.
        raw_P_Current_Power_enegi = p_Current_Power_Enegi;
    }
    /// <summary>
    /// Returns at once when not charging. Otherwise it restores Run to 1, stops the charge loop and
    /// releases isSkill.
    /// </summary>
    public void End_Saiyan_Power()
    {
        if (!is_Player_Saiyan_Power)
        {
            return;
        }
        is_Player_Saiyan_Power = false;
        ani.SetInteger("Run", 1);
        saiyan_Power_Audi.Stop();
        isSkill = false;
    }

    //Skill_1
    public void Skill_1()
    {
        // Costs 50 energy; Skill_2 costs 100 and Skill_3 costs 150. Each skill starts its own
        // cooldown immediately and holds isSkill until EndSkill releases it.
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (!is_Player_Begin)
        {
            return;
        }
        if (is_Player_Hurt)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (isTime_Skill_1)
        {
            return;
        }

        if (p_Current_Power_Enegi < 50)
        {
            return;
        }
        p_Current_Power_Enegi = p_Current_Power_Enegi - 50;
        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
        is_Player_Angle_Lock = true;
        rb.velocity = Vector3.zero;
        isSkill = true;
        isTime_Skill_1 = true;
        skill_1_Image.fillAmount = 0;
        ani.SetTrigger("Skill_1");

        time_Skill_for_Active[0] = time_Skill_1;

        text_Time_Skill_For_Active[0].enabled = true;

    }
    public void Skill_2()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (!is_Player_Begin)
        {
            return;
        }
        if (is_Player_Hurt)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (isTime_Skill_2)
        {
            return;
        }
        if (p_Current_Power_Enegi < 100)
        {
            return;
        }

        p_Current_Power_Enegi = p_Current_Power_Enegi - 100;
        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
        rb.velocity = Vector3.zero;
        isSkill = true;
        isTime_Skill_2 = true;
        skill_2_Image.fillAmount = 0;
        // Both modes fire the same trigger. Unlike skills 1 and 3, skill 2 does not lock facing,
        // so in mode 1 FixedUpdate keeps turning the player toward the boss while it plays.
        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
        {
            case 1:
               ani.SetTrigger("Skill_2");
                break;
            case 2:
                ani.SetTrigger("Skill_2");
                break;
        }
        time_Skill_for_Active[1] = time_Skill_2;

        text_Time_Skill_For_Active[1].enabled = true;
    }
    public void Skill_3()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (!is_Player_Begin)
        {
            return;
        }
        if (is_Player_Hurt)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (isTime_Skill_3)
        {
            return;
        }

        if (p_Current_Power_Enegi < 150)
        {
            return;
        }
        p_Current_Power_Enegi = p_Current_Power_Enegi - 150;
        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
        is_Player_Angle_Lock = true;
        rb.velocity = Vector3.zero;
        isSkill = true;
        isTime_Skill_3 = true;
        skill_3_Image.fillAmount = 0;
        ani.SetTrigger("Skill_3");
        time_Skill_for_Active[2] = time_Skill_3;

        text_Time_Skill_For_Active[2].enabled = true;

        // Skill_3 also shakes the camera and sets isLost_Win, so hits are ignored and every other
        // handler refuses until EndSkill clears it.
        camera_Shaker.Begin_Camera_Shaker(0.15f, 0.2f, 0.15f);
        gameControll.isLost_Win = true;
    }
    /// <summary>
    /// Costs 250 energy and starts the special-combo cooldown. It locks the game, hides the UI
    /// canvas, tells the boss to begin, and saves the current position for EndCombo. The combo
    /// itself then proceeds through Check_Spect_Combo_Player_Boss and the Add_Combo and End_Combo
    /// methods.
    /// </summary>
    public void Add_Spect_Combo_Player_Boss()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (!is_Player_Begin)
        {
            return;
        }
        if (is_Player_Hurt)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (isTime_Spect_Combo)
        {
            return;
        }
        if (p_Current_Power_Enegi < 250)
        {
            return;
        }

        p_Current_Power_Enegi = p_Current_Power_Enegi - 250;
        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
        rb.velocity = Vector3.zero;
        isSkill = true;
        isTime_Spect_Combo = true;
        is_Combo_Active = true;
        spect_Combo_Aura.SetTrigger("Idle");
        spect_Combo_Image.fillAmount = 0;
        //GAME CONTROL
        gameControll.isLost_Win = true;

        ani.SetTrigger("Begin_Spect_Combo");
        ui_Canvas.enabled = false;
        boss_Comtroll.Add_Begin_Boss_Spect_Combo();
        this_Player_Current_Pos = transform.position;
        time_Skill_for_Active[4] = Time_Spect_Combo;
        text_Time_Skill_For_Active[4].enabled = true;
    }
    /// <summary>
    /// Resolves the Begin_Spect_Combo animation, which both the special combo and a mode 1 dash
    /// trigger; in mode 1, isDash_Active tells the two apart.
    /// </summary>
    public void Check_Spect_Combo_Player_Boss(int random_Side = 0)
    {
        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
        {
            case 1:
                if (isDash_Active)
                {
                    gameControll.isLost_Win = false;
                    isDash_Active = false;
                    ani.SetTrigger("Idle");
                    rb.velocity = Vector2.zero;
                    isSkill = false;

                    // Teleports the player to within 1.5 units of the boss. Near an edge the
                    // random offset is one-sided so the player lands toward the arena: a boss x
                    // below -13 puts the player to its right, above 13 to its left. Inside that x
                    // range, a boss y below -5 or above 6 puts the player above or below it.
                    // Example: boss at (-14, 2) gives player x from -14 to -12.5 and y from 0.5 to
                    // 3.5. The y edges are not checked when x is outside ±13.
                    if (boss_Object.transform.position.x >= -13f)
                    {
                        if (boss_Object.transform.position.x <= 13f)
                        {
                            if (boss_Object.transform.position.y >= -5f)
                            {
                                if (boss_Object.transform.position.y <= 6f)
                                {
                                    transform.position = new Vector3(boss_Object.transform.position.x + Random.Range(-1.5f, 1.5f), boss_Object.transform.position.y + Random.Range(-1.5f, 1.5f), 0f);
                                }
                            }
                            if (boss_Object.transform.position.y < -5f)
                            {
                                transform.position = new Vector3(boss_Object.transform.position.x + Random.Range(-1.5f, 1.5f), boss_Object.transform.position.y + Random.Range(0f, 1.5f), 0f);
                            }
                            if (boss_Object.transform.position.y > 6f)
                            {
                                transform.position = new Vector3(boss_Object.transform.position.x + Random.Range(-1.5f, 1.5f), boss_Object.transform.position.y + Random.Range(-1.5f, 0f), 0f);
                            }
                        }
                    }
                    if (boss_Object.transform.position.x < -13f)
                    {
                        transform.position = new Vector3(boss_Object.transform.position.x + Random.Range(0f, 1.5f), boss_Object.transform.position.y + Random.Range(-1.5f, 1.5f), 0f);
                    }
                    if (boss_Object.transform.position.x > 13f)
                    {
                        transform.position = new Vector3(boss_Object.transform.position.x + Random.Range(-1.5f, 0f), boss_Object.transform.position.y + Random.Range(-1.5f, 1.5f), 0f);
                    }




                }
                else
                {
                    // Special combo in mode 1. Both fighters are placed at a fixed spot 1.5 units
                    // apart at y = -2.45, upright and facing each other, with the player kept on
                    // the side it was on. The camera is then moved to frame that spot.
                    if (transform.position.x > boss_Object.transform.position.x)
                    {
                        transform.position = new Vector3(.75f, -2.45f, 0);
                        transform.localScale = new Vector3(1, 1, 1);
                        partival_Effect.transform.localScale = new Vector3(1, 1, 1);
                        boss_Object.transform.position = new Vector3(-.75f, -2.45f, 0);
                        boss_Object.transform.localScale = new Vector3(-1, 1, 1);
                    }
                    else
                    {
                        transform.position = new Vector3(-.75f, -2.45f, 0);
                        transform.localScale = new Vector3(-1, 1, 1);
                        partival_Effect.transform.localScale = new Vector3(1, 1, 1);
                        boss_Object.transform.position = new Vector3(.75f, -2.45f, 0);
                        boss_Object.transform.localScale = new Vector3(1, 1, 1);
                    }
                    transform.eulerAngles = new Vector3(0, 0, 0);
                    boss_Object.transform.eulerAngles = new Vector3(0, 0, 0);
                    ani.SetTrigger("Combo_1");
                    boss_Ani.SetTrigger("Hurt_Combo");

                    main_Cam_object.transform.position = new Vector3(0, -2, -15);
                }
            

                break;
            case 2:
                if (boss_Object.transform.position.x >= 0)
                {
                    // With int arguments, Random.Range excludes the maximum, so the side is 1 or
                    // 2. With the boss at x ≥ 0, side 1 puts the player 1.5 units right of the
                    // boss and plays Combo_1, and side 2 puts the player left of it and plays
                    // Combo_2_1. For a boss at x < 0 the two animations swap, so Combo_1 always
                    // starts from the side farther from x = 0.
                    random_Side = Random.Range(1, 3);
                    if (random_Side == 1)
                    {
                        transform.position = new Vector3(boss_Object.transform.position.x + 1.5f, transform.position.y, 0);
                        transform.localScale = new Vector3(1, 1, 1);
                        partival_Effect.transform.localScale = new Vector3(1, 1, 1);
                        boss_Object.transform.localScale = new Vector3(-1, 1, 1);
                        ani.SetTrigger("Combo_1");
                    }
                    if (random_Side == 2)
                    {
                        transform.position = new Vector3(boss_Object.transform.position.x - 1.5f, transform.position.y, 0);
                        transform.localScale = new Vector3(-1, 1, 1);
                        partival_Effect.transform.localScale = new Vector3(1, 1, 1);
                        boss_Object.transform.localScale = new Vector3(1, 1, 1);
                        ani.SetTrigger("Combo_2_1");
                    }
                }
                else
                {
                    random_Side = Random.Range(1, 3);
                    if (random_Side == 1)
                    {
                        transform.position = new Vector3(boss_Object.transform.position.x + 1.5f, transform.position.y, 0);
                        transform.localScale = new Vector3(1, 1, 1);
                        boss_Object.transform.localScale = new Vector3(-1, 1, 1);
                        ani.SetTrigger("Combo_2_1");
                    }
                    if (random_Side == 2)
                    {
                        transform.position = new Vector3(boss_Object.transform.position.x - 1.5f, transform.position.y, 0);
                        transform.localScale = new Vector3(-1, 1, 1);
                        boss_Object.transform.localScale = new Vector3(1, 1, 1);
                        ani.SetTrigger("Combo_1");
                    }
                }
                boss_Ani.SetTrigger("Hurt_Combo");
                break;
        }

    }
    /// <summary>
    /// Only starts the transformation animation; the stats change when Check_Saiyan_Level_Up runs,
    /// and Add_Idle_New_Saiyan releases the lock set here. It refuses once score_Level_Saiyan has
    /// reached the saved level.
    /// </summary>
    public void Saiyan_Power_Level_Up()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Player_Death)
        {
            return;
        }
        if (!is_Player_Begin)
        {
            return;
        }
        if (is_Player_Hurt)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (score_Level_Saiyan >= current_Saiya_Level)
        {
            return;
        }
        is_Player_Angle_Lock = true;
        isSkill = true;
        rb.velocity = Vector3.zero;
        ani.SetTrigger("Saiyan_Level_Up");
        audi.clip = clip_Audi[7];
        audi.Stop();
        audi.Play();

        //GameControll
        gameControll.isLost_Win = true;
    }
    /// <summary>
    /// Applies the stage named by score_Level_Saiyan and raises it by one. In each case, ids below
    /// B_GOKU get shared stats from the leading if, and the switch only swaps their animator; later
    /// ids set their own text, health bonus, energy cap, damage multiplier and particle look. Stats
    /// are computed from start_Health and start_Dame_Player each time, not stacked on the previous
    /// stage.
    /// </summary>
    public void Check_Saiyan_Level_Up()
    {

        // An id with no entry in a stage still advances score_Level_Saiyan and gets the refill
        // below, but its text, stats and animator stay as they were. That happens for JJREN from
        // stage 3, BRO_REN from stage 4, and every id after B_GOKU from stage 5.
        switch (score_Level_Saiyan)
        {
            //Super_Sayan_1
            case 0:
                if (character_Selected < (int)CHARACTER_ID.B_GOKU)
                {
                    saiyan_Text.text = "SSJ-1";
                    // Example: start_Health 1150 and start_Dame_Player 130 give 2150 health and
                    // 260 damage at this stage.
                    current_Player_Health = start_Health + 1000;
                    p_Max_Power_Enegi = 300;
                    current_Dame_Player = start_Dame_Player * 2;
                }

                switch (character_Selected)
                {
                    case (int)CHARACTER_ID.GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Goku_SS1/G_1_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.VEGITA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Vegita_SS1/V_1_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.TRUNKS:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Trunks_SS1/T_1_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.GOHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Gohan_SS1/GH_1_Player_Controller") as RuntimeAnimatorController;
                        break;
                    //Black_Gok_SS1
                    case (int)CHARACTER_ID.B_GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Black_Gok_SS1/BGO_1_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-1";
                        current_Player_Health = start_Health + 1500;
                        p_Max_Power_Enegi = 350;
                        current_Dame_Player = start_Dame_Player*3;
                        break;
                    //Jren_2
                    case (int)CHARACTER_ID.JJREN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Jireen_2/J_2_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "60% Power";
                        current_Player_Health = start_Health + 20000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 7;
                        // Particle playback and colour set here carry over into later stages
                        // unless a later case sets them again.
                        partival_Effect.Play();
                        break;
                    //Veto_SSJ1
                    case (int)CHARACTER_ID.VETO:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Veto_SS_1/VT_1_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-1";
                        current_Player_Health = start_Health + 10000;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 7;
                        break;
                    //Bloly_SSJ1
                    case (int)CHARACTER_ID.BLOLY:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Bloly_SS1/Broly_SS1_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "Angry";
                        current_Player_Health = start_Health + 10000;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 6;
                        break;
                    //Gota_SSJ1
                    case (int)CHARACTER_ID.GOTA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_Gota_SS1/Gota_SS1_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-1";
                        current_Player_Health = start_Health + 10000;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 7;
                        break;
                    case (int)CHARACTER_ID.TRUHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Fusion_TruHan_1/Fusion_TruHan_1_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-1";
                        current_Player_Health = start_Health + 10000;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 7;
                        break;
                    case (int)CHARACTER_ID.GOLY:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_Goly_1/BGL_1_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "Angry";
                        current_Player_Health = start_Health + 12000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 8;
                        partival_Effect.Play();
                        partival_Effect.startColor = new Color(0, 1, 0, 1);
                        break;
                    case (int)CHARACTER_ID.GOREN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_GoRen_1/BGR_1_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ1-Rose";
                        current_Player_Health = start_Health + 12000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 8; 
                        partival_Effect.Play();
                        partival_Effect.startColor = new Color(1, 0, 1, 1);
                        break;
                    case (int)CHARACTER_ID.BRO_REN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_BroRen_Angry/Bro-Ren_Angry_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "Angry";
                        current_Player_Health = start_Health + 25000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player*12; 
                        partival_Effect.Play();
                        partival_Effect.startColor = new Color(1, 0, 1, 1);
                        break;
                }
                score_Level_Saiyan = 1;
                break;

            //Super_Sayan_2
            case 1:

                if (character_Selected < (int)CHARACTER_ID.B_GOKU)
                {
                    saiyan_Text.text = "SSJ-2";
                    current_Player_Health = start_Health + 2500;
                    p_Max_Power_Enegi = 300;
                    current_Dame_Player = start_Dame_Player * 3;
                }

                switch (character_Selected)
                {
                    case (int)CHARACTER_ID.GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Goku_SS2/G_2_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.VEGITA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Vegita_SS2/V_2_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.TRUNKS:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Trunks_SS2/T_2_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.GOHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Gohan_SS2/GH_2_Player_Controller") as RuntimeAnimatorController;
                        break;
                    //Black_Gok_SS2
                    case (int)CHARACTER_ID.B_GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Black_Gok_SS2/BGO_2_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SS-Rose 1";
                        current_Player_Health = start_Health + 3500;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 4;
                        break;
                    //Jren_3
                    case (int)CHARACTER_ID.JJREN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Jireen_3/J_3_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "Full Power";
                        current_Player_Health = start_Health + 35000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 12;
                        break;
                    //Veto_SSJ2
                    case (int)CHARACTER_ID.VETO:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Veto_SS_2/VT_2_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-2";
                        current_Player_Health = start_Health + 15000;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 9;
                        break;
                    //Bloly_SSJ2
                    case (int)CHARACTER_ID.BLOLY:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Bloly_SS2/Broly_SS2_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-1";
                        current_Player_Health = start_Health + 15000;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 8;
                        break;
                    //Gota_SSJ3
                    case (int)CHARACTER_ID.GOTA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_Gota_SS3/Gota_SS3_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-3";
                        current_Player_Health = start_Health + 15000;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 9;
                        break;
                    case (int)CHARACTER_ID.TRUHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Fusion_TruHan_2/Fusion_TruHan_2_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-2";
                        current_Player_Health = start_Health + 15000;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 9;
                        break;
                    case (int)CHARACTER_ID.GOLY:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_Goly_2/BGL_2_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-Rose";
                        current_Player_Health = start_Health + 17000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 10;
                        partival_Effect.Play();
                        partival_Effect.startColor = new Color(1, 0, 1, 1);
                        break;
                    case (int)CHARACTER_ID.GOREN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_GoRen_2/BGR_2_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ3-Rose";
                        current_Player_Health = start_Health + 17000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 10; 
                        partival_Effect.Play();
                        break;
                    case (int)CHARACTER_ID.BRO_REN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_BroRen_SS1/Bro-Ren_SS1_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-1";
                        current_Player_Health = start_Health + 40000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 16; 
                        partival_Effect.Play();
                        break;
                }
                score_Level_Saiyan = 2;
                break;

            //Super_Sayan_3
            case 2:
                if (character_Selected < (int)CHARACTER_ID.B_GOKU)
                {
                    saiyan_Text.text = "SSJ-3";
                    current_Player_Health = start_Health + 4000;
                    p_Max_Power_Enegi = 350;
                    current_Dame_Player = start_Dame_Player * 4;
                }

                switch (character_Selected)
                {
                    case (int)CHARACTER_ID.GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Goku_SS3/G_3_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.VEGITA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Vegita_SS3/V_3_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.TRUNKS:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Trunks_SS3/T_3_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.GOHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Gohan_SS3/GH_3_Player_Controller") as RuntimeAnimatorController;
                        break;
                    //Black_Gok_SS3
                    case (int)CHARACTER_ID.B_GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Black_Gok_SS3/BGO_3_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SS-Rose 2";
                        current_Player_Health = start_Health + 5000;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 5;
                        break;
                    //Jren_4
                    case (int)CHARACTER_ID.JJREN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Jireen_4/J_4_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "Golden";
                        current_Player_Health = start_Health + 50000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 14;
                        break;
                    //Veto_God
                    case (int)CHARACTER_ID.VETO:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Veto_God/VT_God_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-God";
                        current_Player_Health = start_Health + 25000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 12;
                        partival_Effect.Play();
                        break;
                    //Bloly_God
                    case (int)CHARACTER_ID.BLOLY:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Bloly_God/Broly_God_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-God";
                        current_Player_Health = start_Health + 25000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 10;
                        partival_Effect.Play();
                        partival_Effect.startColor = new Color(1, 0, 0, 1);
                        break;
                    //Gota_SSJ4
                    case (int)CHARACTER_ID.GOTA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_Gota_SS4/Gota_SS4_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-4";
                        current_Player_Health = start_Health + 25000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 12;
                        partival_Effect.Play();
                        partival_Effect.startColor = new Color(1, 0, 0, 1);
                        break;
                    case (int)CHARACTER_ID.TRUHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Fusion_TruHan_3/Fusion_TruHan_3_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-God";
                        current_Player_Health = start_Health + 25000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 12;
                        partival_Effect.Play();
                        partival_Effect.startColor = new Color(1, 0, 0, 1);
                        break;
                    case (int)CHARACTER_ID.GOLY:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_Goly_3/BGL_3_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "legendary";
                        current_Player_Health = start_Health + 30000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 13;
                        partival_Effect.startColor = new Color(0, 1, 0, 1);
                        partival_Effect.Play();
                        break;
                    case (int)CHARACTER_ID.GOREN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_GoRen_3/BGR_3_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-God";
                        current_Player_Health = start_Health + 30000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 13;
                        partival_Effect.startColor = new Color(1, 0, 0, 1);
                        partival_Effect.Play();
                        break;
                    case (int)CHARACTER_ID.BRO_REN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_BroRen_Legend/Bro-Ren_Legend_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "Legend";
                        current_Player_Health = start_Health + 60000;
                        p_Max_Power_Enegi = 550;
                        current_Dame_Player = start_Dame_Player * 20;
                        partival_Effect.startColor = new Color(1, 0, 0, 1);
                        partival_Effect.Play();
                        break;
                }
                score_Level_Saiyan = 3;
                break;

            // Stage 4 for ids below B_GOKU adds 7000 health, a 400 cap and ×5 damage. This case is
            // also the last stage JJREN lacks an entry for.
            case 3:
                if (character_Selected < (int)CHARACTER_ID.B_GOKU)
                {
                    saiyan_Text.text = "SSJ-4";
                    current_Player_Health = start_Health + 7000;
                    p_Max_Power_Enegi = 400;
                    current_Dame_Player = start_Dame_Player * 5;
                }

                switch (character_Selected)
                {
                    case (int)CHARACTER_ID.GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Goku_SS4/G_4_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.VEGITA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Vegita_SS4/V_4_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.TRUNKS:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Trunks_SS4/T_4_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.GOHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Gohan_SS4/GH_4_Player_Controller") as RuntimeAnimatorController;
                        break;
                    //Black_Gok_SS4
                    case (int)CHARACTER_ID.B_GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Black_Gok_SS4/BGO_4_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SS-Rose 3";
                        current_Player_Health = start_Health + 8000;
                        p_Max_Power_Enegi = 400;
                        current_Dame_Player = start_Dame_Player * 6;
                        break;
                    //Veto_Blue
                    case (int)CHARACTER_ID.VETO:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Veto_Blue/VT_Blue_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-Blue";
                        current_Player_Health = start_Health + 35000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 14;
                        partival_Effect.startColor = new Color(0, .5f, 1, 1);
                        break;
                    //Bloly_Blue
                    case (int)CHARACTER_ID.BLOLY:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Bloly_Blue/Broly_Blue_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-Blue";
                        current_Player_Health = start_Health + 35000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 12;
                        partival_Effect.startColor = new Color(0, .5f, 1, 1);                       
                        break;
                    //Gota_Blue
                    case (int)CHARACTER_ID.GOTA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_Gota_Blue/Gota_Blue_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-Blue";
                        current_Player_Health = start_Health + 35000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 14;
                        partival_Effect.startColor = new Color(0, .5f, 1, 1);
                        break;
                    case (int)CHARACTER_ID.TRUHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Fusion_TruHan_4/Fusion_TruHan_4_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-Blue";
                        current_Player_Health = start_Health + 35000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 14;
                        partival_Effect.startColor = new Color(0, .5f, 1, 1);
                        break;
                    case (int)CHARACTER_ID.GOLY:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_Goly_4/BGL_4_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-LRose";
                        current_Player_Health = start_Health + 45000;
                        p_Max_Power_Enegi = 550;
                        current_Dame_Player = start_Dame_Player*16;
                        partival_Effect.startColor = new Color(0, 1, 0, 1);
                        break;
                    case (int)CHARACTER_ID.GOREN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_GoRen_4/BGR_4_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-Blue";
                        current_Player_Health = start_Health + 45000;
                        p_Max_Power_Enegi = 550;
                        current_Dame_Player = start_Dame_Player*16;
                        partival_Effect.startColor = new Color(0, .5f, 1, 1);
                        break;
                    case (int)CHARACTER_ID.BRO_REN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_BroRen_Golden/Bro-Ren_Golden_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "Golden";
                        current_Player_Health = start_Health + 90000;
                        p_Max_Power_Enegi = 600;
                        current_Dame_Player = start_Dame_Player*25; 
                        partival_Effect.startColor = new Color(0, .5f, 1, 1);
                        break;
                }
                score_Level_Saiyan = 4;
                break;

            case 4:
                if (character_Selected < (int)CHARACTER_ID.B_GOKU)
                {
                    saiyan_Text.text = "SSJ-God";
                    current_Player_Health = start_Health + 11000;
                    p_Max_Power_Enegi = 400;
                    current_Dame_Player = start_Dame_Player * 6;
                    partival_Effect.Play();
                }
                switch (character_Selected)
                {
                    //God Form
                    case (int)CHARACTER_ID.GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Goku_God/G_G_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.VEGITA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Vegita_God/V_G_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.TRUNKS:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Trunks_God/T_G_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.GOHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Gohan_God/GH_G_Player_Controller") as RuntimeAnimatorController;
                        break;
                    //Black_Gok_SSJGod
                    case (int)CHARACTER_ID.B_GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Black_Gok_God/BGO_God_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-God";
                        current_Player_Health = start_Health + 13000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 7;
                        partival_Effect.Play();
                        break;
                    //Veto_MUI
                    case (int)CHARACTER_ID.VETO:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Veto_MU/VT_MU_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-MUI";
                        current_Player_Health = start_Health + 55000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 16;
                        break;
                    //Bloly_Legend
                    case (int)CHARACTER_ID.BLOLY:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Bloly_Legend/Broly_Legend_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "Legendary";
                        current_Player_Health = start_Health + 50000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 14; 
                        partival_Effect.startColor = new Color(0, 1, 0, 1);
                        break;
                    case (int)CHARACTER_ID.GOTA:
                       ani.runtimeAnimatorController = Resources.Load("Player_Animation/ZZ_Gota_M_Untra/Gota_Master_Untra_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ4-MUI";
                        current_Player_Health = start_Health + 55000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 16;
                        partival_Effect.startColor = new Color(1, 1, 1, 1);
                        break;
                    case (int)CHARACTER_ID.TRUHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Fusion_TruHan_5/Fusion_TruHan_5_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-MUI";
                        current_Player_Health = start_Health + 55000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player * 16;
                        partival_Effect.startColor = new Color(1, 1, 1, 1);
                        break;
                    case (int)CHARACTER_ID.GOLY:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_Goly_5/BGL_5_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-MUI";
                        current_Player_Health = start_Health + 70000;
                        p_Max_Power_Enegi = 600;
                        current_Dame_Player = start_Dame_Player*20;
                        partival_Effect.startColor = new Color(1, 1, 1, 1);
                        break;
                    case (int)CHARACTER_ID.GOREN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_B_GoRen_5/BGR_5_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-MUI";
                        current_Player_Health = start_Health + 70000;
                        p_Max_Power_Enegi = 600;
                        current_Dame_Player = start_Dame_Player*20;
                        partival_Effect.startColor = new Color(1, 1, 1, 1);
                        break;
                }
                score_Level_Saiyan = 5;
                break;

            //Blue_Form
            case 5:
                // From here on, only ids below B_GOKU (through the leading if) and B_GOKU itself
                // (through the switch) gain anything.
                if (character_Selected < (int)CHARACTER_ID.B_GOKU)
                {
                    saiyan_Text.text = "SSJ-Blue";
                    current_Player_Health = start_Health + 15000;
                    p_Max_Power_Enegi = 400;
                    current_Dame_Player = start_Dame_Player * 7;
                    partival_Effect.startColor = new Color(0, .5f, 1, 1);
                }
                switch (character_Selected)
                {
                    case (int)CHARACTER_ID.GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Goku_Blue/G_B_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.VEGITA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Vegita_Blue/V_B_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.TRUNKS:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Trunks_Blue/T_B_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.GOHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Gohan_Blue/GH_Blue_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.B_GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Black_Gok_Blue/BGO_Blue_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-Blue";
                        current_Player_Health = start_Health + 18000;
                        p_Max_Power_Enegi = 450;
                        current_Dame_Player = start_Dame_Player * 8;
                        partival_Effect.startColor = new Color(0, .5f, 1, 1);
                        break;
                }
                score_Level_Saiyan = 6;
                break;

            //Ultra_Instinct
            case 6:
                if (character_Selected < (int)CHARACTER_ID.B_GOKU)
                {
                    saiyan_Text.text = "SSJ-UI";
                    current_Player_Health = start_Health + 20000;
                    p_Max_Power_Enegi = 450;
                    current_Dame_Player = start_Dame_Player * 8;
                    partival_Effect.startColor = new Color(1, 1, 1, 1);
                }
                switch (character_Selected)
                {
                    case (int)CHARACTER_ID.GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Goku_U_1/G_U1_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.VEGITA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Vegita_U_1/V_U1_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.TRUNKS:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Trunks_U_1/T_U1_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.GOHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Gohan_U_1/GH_U_1_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.B_GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Black_Gok_Untra/BGO_U_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-UI";
                        current_Player_Health = start_Health + 25000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player*10;
                        partival_Effect.startColor = new Color(1, 1, 1, 1);
                        break;
                }
                score_Level_Saiyan = 7;
                break;

            //Ultra_Instinct
            case 7:
                if (character_Selected < (int)CHARACTER_ID.B_GOKU)
                {
                    saiyan_Text.text = "SSJ-MUI";
                    current_Player_Health = start_Health + 25000;
                    p_Max_Power_Enegi = 500;
                    current_Dame_Player = start_Dame_Player * 10;
                }
                switch (character_Selected)
                {
                    case (int)CHARACTER_ID.GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Goku_U_2/G_U2_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.VEGITA:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Vegita_U_2/V_U2_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.TRUNKS:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Trunks_U_2/T_U2_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.GOHAN:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Gohan_U_2/GH_U_2_Player_Controller") as RuntimeAnimatorController;
                        break;
                    case (int)CHARACTER_ID.B_GOKU:
                        ani.runtimeAnimatorController = Resources.Load("Player_Animation/Z_Black_Gok_M_Untra/BGO_MU_Player_Controller") as RuntimeAnimatorController;
                        saiyan_Text.text = "SSJ-MUI";
                        current_Player_Health = start_Health + 30000;
                        p_Max_Power_Enegi = 500;
                        current_Dame_Player = start_Dame_Player*12;
                        break;
                }
                score_Level_Saiyan = 8;
                break;
        }
        // After every stage, health and the slider reset to the new full total, energy refills to
        // the new cap, and the charge rate is recomputed with the same formula Get_Ability_Player
        // uses.
        ani.SetTrigger("End_Saiyan");
        slider_Player_Health.maxValue = current_Player_Health;
        slider_Player_Health.value = current_Player_Health;
        p_Current_Power_Enegi = p_Max_Power_Enegi;
        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
        incre_Power_Enegi = 1f + ((p_Max_Power_Enegi - 250) / 500f) + ((current_Mana_Level + (character_Level * 10)) / 5f) * 0.002f;
        // This combat power uses the actual health and damage. Example: health 2150, mana level 3,
        // damage 260 and character level 2 give 10750 + 540 + 33800 + 3100 = 48190.
        combat_power_Value = (current_Player_Health * 5) + (current_Mana_Level * 180) + (current_Dame_Player * 130) + (character_Level * 1550);
        combat_power_Text.text = "" + combat_power_Value;
        // Once the last unlocked stage is reached, the level-up button and its image are hidden.
        if (score_Level_Saiyan >= current_Saiya_Level)
        {
            saiyan_Button.enabled = false;
            saiyan_Image.enabled = false;
        }

    }
    /// <summary>
    /// Shared release for skills. It also clears isLost_Win, which ends the lock Skill_3 set as
    /// well as any other isLost_Win lock active at that moment.
    /// </summary>
    public void EndSkill()
    {
        ani.SetTrigger("Idle");

        isSkill = false;
        is_Player_Angle_Lock = false;

        gameControll.isLost_Win = false;
    }
    /// <summary>
    /// Fires the next pooled projectile toward the boss. The spawn point is jittered up to 0.5
    /// units along the facing direction and ±0.5 vertically, and the ball's x scale mirrors the
    /// player's facing. With a pool of 3, calls use slots 0, 1, 2 and then 0 again, even if that
    /// ball is still out. Only ids that got a pool in Awake can use this.
    /// </summary>
    public void Add_Ball_Skill()
    {
        if (transform.localScale.x > 0f)
        {
            ball_Object[score_Ball].transform.position = new Vector3(transform.position.x + Random.Range(0f, 0.5f), transform.position.y + Random.Range(-0.5f, 0.5f), 0);
            ball_Object[score_Ball].transform.localScale = new Vector3(1, 1, 1);
            ball_Con[score_Ball].Add_Para_Ball(25, transform.eulerAngles.z, boss_Object.transform.position);
            ball_Object[score_Ball].SetActive(true);
            score_Ball++;
        }
        else
        {
            ball_Object[score_Ball].transform.position = new Vector3(transform.position.x - Random.Range(0f, 0.5f), transform.position.y + Random.Range(-0.5f, 0.5f), 0);
            ball_Object[score_Ball].transform.localScale = new Vector3(-1, 1, 1);
            ball_Con[score_Ball].Add_Para_Ball(25, transform.eulerAngles.z, boss_Object.transform.position);
            ball_Object[score_Ball].SetActive(true);
            score_Ball++;
        }

        if (score_Ball >= ball_Object.Length)
        {
            score_Ball = 0;
        }
        audi.clip = clip_Audi[6];
        audi.Stop();
        audi.Play();
    }

    //Bro_Ren_Ball
    public void Add_Bro_Ren_Ball_Skill()
    {
        // Gives the next of the 14 Bro-Ren balls the boss and its matching spawn point, then
        // activates it, wrapping after index 13. score_Ball is the same counter that
        // Add_Ball_Skill uses.
        ball_Bro_Ren_Con[score_Ball].Add_Para_Bro_Ren_Ball(boss_Object,pos_Spawn_Bro_Ren_Ball[score_Ball]);
        ball_Bro_Ren_Object[score_Ball].SetActive(true);
        score_Ball++;

        if (score_Ball >= ball_Bro_Ren_Object.Length)
        {
            score_Ball = 0;
        }
    }

    /// <summary>
    /// Reuses the single big projectile created in Awake. It is placed 2 units toward negative x
    /// when the player's x scale is positive (positive x otherwise) and 0.5 units up, at four times
    /// normal size and mirrored to match the player.
    /// </summary>
    public void Add_Jren_Boom()
    {
        if (transform.localScale.x > 0f)
        {
            jren_Boom_Object.transform.position = new Vector3(transform.position.x - 2f, transform.position.y + .5f, 0);
            jren_Boom_Object.transform.localScale = new Vector3(4, 4, 4);
            jren_Boom_Contro.Add_Para_Ball(25, transform.eulerAngles.z, boss_Object.transform.position);
            jren_Boom_Object.SetActive(true);
        }
        else
        {
            jren_Boom_Object.transform.position = new Vector3(transform.position.x + 2f, transform.position.y + .5f, 0);
            jren_Boom_Object.transform.localScale = new Vector3(-4, 4, 4);
            jren_Boom_Contro.Add_Para_Ball(25, transform.eulerAngles.z, boss_Object.transform.position);
            jren_Boom_Object.SetActive(true);
        }

        audi.clip = clip_Audi[2];
        audi.Stop();
        audi.Play();
    }
    /// <summary>
    /// First hit of combo 1. Mode 1 hits the boss, tags player_Combo as 3 and starts the boss's
    /// combo-3 sequence. Mode 2 hits the boss and then, unless the boss already holds a combo
    /// (is_Get_Combo_Player_Active), resets the boss's step counter, launches it using a side flag
    /// from the player's facing, and tags player_Combo as 1.
    /// </summary>
    public void Add_Combo_1_Animation()
    {
        boss_Comtroll.isHurt_Boss = true;

        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
        {
            case 1:
                boss_Comtroll.Add_Dame_Player_Hit_Boss(8);
                player_Combo = 3;
                audi.clip = clip_Audi[4];
                audi.Stop();
                audi.Play();
                if (transform.localScale.x < 0f)
                {
                    // Effect offsets mirror x with facing: a negative x scale subtracts the offset
                    // and a positive one adds it.
                    effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x - pos_Effect_Combo_1[0].x, transform.position.y - pos_Effect_Combo_1[0].y, 0));
                }
                else
                {
                    effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x + pos_Effect_Combo_1[0].x, transform.position.y - pos_Effect_Combo_1[0].y, 0));
                }
                boss_Comtroll.Add_Combo_3_Step_1();
                boss_Ani.SetTrigger("Hit_Dame_Fly_Line");
                break;
            case 2:
                boss_Comtroll.Add_Dame_Player_Hit_Boss(8);
                audi.clip = clip_Audi[4];
                audi.Stop();
                audi.Play();
                if (boss_Comtroll.is_Get_Combo_Player_Active)
                {
                    return;
                }
                boss_Comtroll.number_Boss_Vector_Combo = 0;
                if (transform.localScale.x < 0f)
                {
                    boss_Comtroll.Add_Combo(true);
                    player_Combo = 1;
                    effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x - pos_Effect_Combo_1[0].x, transform.position.y - pos_Effect_Combo_1[0].y, 0));
                }
                else
                {
                    boss_Comtroll.Add_Combo(false);
                    player_Combo = 1;
                    effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x + pos_Effect_Combo_1[0].x, transform.position.y - pos_Effect_Combo_1[0].y, 0));
                }
                break;


        }
    }
    /// <summary>
    /// Follow-up hits keyed on the boss's number_Boss_Vector_Combo, which Add_Combo_1_Animation
    /// resets to 0. Steps 2 and 3 hit the boss with different reactions and use pos_Effect_Combo_1
    /// entries 1 and 2. Step 4 hits with the heavier sound and calls Add_Combo_1_Vector. Any other
    /// value only plays the fall-down reaction, with no damage.
    /// </summary>
    public void Add_next_Step_Combo()
    {
        switch (boss_Comtroll.number_Boss_Vector_Combo)
        {
            case 2:
                boss_Ani.SetTrigger("Hit_Dame_Fly_Line");
                boss_Comtroll.is_Next_Combo = true;
                boss_Comtroll.Add_Dame_Player_Hit_Boss(8);
                audi.clip = clip_Audi[4];
                audi.Stop();
                audi.Play();
                if (transform.localScale.x < 0f)
                {
                    effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x - pos_Effect_Combo_1[1].x, transform.position.y - pos_Effect_Combo_1[1].y, 0));
                }
                else
                {
                    effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x + pos_Effect_Combo_1[1].x, transform.position.y - pos_Effect_Combo_1[1].y, 0));
                }
                break;
            case 3:
                boss_Ani.SetTrigger("Hit_Dame_Fall_Cheo_Tren");
                boss_Comtroll.is_Next_Combo = true;
                boss_Comtroll.Add_Dame_Player_Hit_Boss(8);
                audi.clip = clip_Audi[4];
                audi.Stop();
                audi.Play();
                if (transform.localScale.x < 0f)
                {
                    effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x - pos_Effect_Combo_1[2].x, transform.position.y - pos_Effect_Combo_1[2].y, 0));
                }
                else
                {
                    effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x + pos_Effect_Combo_1[2].x, transform.position.y - pos_Effect_Combo_1[2].y, 0));
                }
                break;
            case 4:
                boss_Ani.SetTrigger("Hit_Dame_Fall_Down");
                boss_Comtroll.Add_Combo_1_Vector();
                boss_Comtroll.is_Next_Combo = true;
                boss_Comtroll.Add_Dame_Player_Hit_Boss(8);
                audi.clip = clip_Audi[2];
                audi.Stop();
                audi.Play();
                break;
            default:
                boss_Ani.SetTrigger("Hit_Dame_Fall_Down");
                boss_Comtroll.is_Next_Combo = true;
                break;
        }
    }
    /// <summary>
    /// Both outer branches run the same steps; only the inner scale test chooses which side the
    /// effect appears on.
    /// </summary>
    public void Add_Combo_2_Animation()
    {
        boss_Comtroll.isHurt_Boss = true;
        boss_Comtroll.Add_Dame_Player_Hit_Boss(8);
        audi.clip = clip_Audi[4];
        audi.Stop();
        audi.Play();
        if (transform.localScale.x < 0f)
        {
            ani.SetTrigger("Combo_2_2");
            player_Combo = 2;
            boss_Comtroll.Add_Combo_2_Step_0();
            if (transform.localScale.x < 0f)
            {
                effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x - pos_Effect_Combo_2[0].x, transform.position.y + pos_Effect_Combo_2[0].y, 0));
            }
            else
            {
                effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x + pos_Effect_Combo_2[0].x, transform.position.y + pos_Effect_Combo_2[0].y, 0));
            }



        }
        else
        {
            ani.SetTrigger("Combo_2_2");
            player_Combo = 2;
            boss_Comtroll.Add_Combo_2_Step_0();
            if (transform.localScale.x < 0f)
            {
                effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x - pos_Effect_Combo_2[0].x, transform.position.y + pos_Effect_Combo_2[0].y, 0));
            }
            else
            {
                effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x + pos_Effect_Combo_2[0].x, transform.position.y + pos_Effect_Combo_2[0].y, 0));
            }
        }
    }
    /// <summary>
    /// Turns the player around mid-combo by negating the x scale; y and z are forced to 1.
    /// </summary>
    public void Combo_2_Add_Player_poss()
    {
        transform.localScale = new Vector3(transform.localScale.x * -1f, 1, 1);
    }
    public void Combo_2_Boss_Hit()
    {
        boss_Comtroll.Add_Combo_2_Step_2();
        boss_Ani.SetTrigger("Hit_Dame_Fall_Cheo_Tren");
        if (transform.localScale.x < 0f)
        {
            effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x - pos_Effect_Combo_2[1].x, transform.position.y + pos_Effect_Combo_2[1].y, 0));
        }
        else
        {
            effect_Combo_Control.Add_Effect_Combo(new Vector3(transform.position.x + pos_Effect_Combo_2[1].x, transform.position.y + pos_Effect_Combo_2[1].y, 0));
        }
    }
    /// <summary>
    /// Puts the player at x = -6, y = 0 if the boss was to its right, otherwise at x = 6, y = 0,
    /// then starts the next combo animation over the black backdrop.
    /// </summary>
    public void Combo_2_End_State_1()
    {
        if (boss_Object.transform.position.x > transform.position.x)
        {

            transform.position = new Vector3(-6, 0, 0);
        }
        else
        {
            transform.position = new Vector3(6, 0, 0);
        }
        ani.SetTrigger("Combo_2_3");
        black_Combo_Background.SetActive(true);
    }
    /// <summary>
    /// Parks the boss at (100, 100), outside the clamped arena, while the combo scene plays.
    /// </summary>
    public void Combo_2_End_State_2()
    {
        boss_Object.transform.position = new Vector3(100, 100, 0);
    }
    public void Combo_2_End_State_3()
    {
        // Combo 2 always plays combo scene animation 5.
        cb_Scenes_Controll.Begin_Combo_Scenes_Animation(5);
    }
    /// <summary>
    /// Reads the boss's random_Combo_3_Stage and rewrites it to the scene number
    /// End_Combo_3_Stage_3 will play. Stage 1 stays 1 and places the player 1.5 units beside the
    /// boss on its facing side. Stage 2 becomes 2 or 3 depending on is_Combo_3_Kame, with no move.
    /// Stage 3 puts the player 2 units above the boss, rotated 90 degrees, and becomes 4. Any other
    /// value changes nothing here.
    /// </summary>
    public void End_Combo_3_Stage_1()
    {
        switch (boss_Comtroll.random_Combo_3_Stage)
        {
            case 1:
                if (transform.localScale.x < 0f)
                {
                    transform.position = new Vector3(boss_Object.transform.position.x - 1.5f, boss_Object.transform.position.y, 0);
                }
                else
                {
                    transform.position = new Vector3(boss_Object.transform.position.x + 1.5f, boss_Object.transform.position.y, 0);
                }
                boss_Comtroll.random_Combo_3_Stage = 1;
                break;
            case 2:
                if (is_Combo_3_Kame)
                {
                    boss_Comtroll.random_Combo_3_Stage = 2;
                }
                else
                {
                    boss_Comtroll.random_Combo_3_Stage = 3;
                }
                break;
            case 3:
                transform.position = new Vector3(boss_Object.transform.position.x, boss_Object.transform.position.y + 2.0f, 0);
                transform.eulerAngles = new Vector3(0, 0, 90);
                boss_Comtroll.random_Combo_3_Stage = 4;
                break;
        }
        // Centres the camera between player and boss at z = -15. Example: player at (-1.5, 0) and
        // boss at (0, 0) put the camera at (-0.75, 0, -15).
        main_Cam_object.transform.position = Vector3.Lerp(transform.position, boss_Object.transform.position, .5f) + Vector3.forward * -15f;
        black_Combo_Background.SetActive(true);

    }
    public void End_Combo_3_Stage_2()
    {
        boss_Object.transform.position = new Vector3(100, 100, 0);
    }
    public void End_Combo_3_Stage_3()
    {
        cb_Scenes_Controll.Begin_Combo_Scenes_Animation(boss_Comtroll.random_Combo_3_Stage);
    }
    /// <summary>
    /// Ends combo 3: restores the UI, clears the combo locks and lets the boss leave its hurt
    /// state. If the boss died, isLost_Win stays set and the win panel opens after one second;
    /// otherwise the game resumes.
    /// </summary>
    public void End_Combo_3_Stage_4()
    {
        black_Combo_Background.SetActive(false);
        ui_Canvas.enabled = true;
        player_Combo = 0;
        isSkill = false;
        is_Combo_Active = false;
        boss_Comtroll.Invonke_End_hurt();
        if (boss_Comtroll.boss_is_Death)
        {
            // Invoke finds the method by its name string, so renaming
            // Set_Time_Wait_Death_Boss_Combo would break this call without any compile error.
            Invoke("Set_Time_Wait_Death_Boss_Combo", 1f);
        }
        else
        {
            gameControll.isLost_Win = false;
        }

    }
    void Set_Time_Wait_Death_Boss_Combo()
    {
        gameControll.Win_Lose_Game_Panel_Fun(true);
    }
    public void Add_Effect()
    {
        // The effect type is 1 or 2, since int Random.Range excludes 3. The effect is placed 1.5
        // to 3 units below the player and within 1 unit to either side.
        effect_Combo_Control.Add_Spect_Attack_Effect(new Vector3(transform.position.x + Random.Range(-1f, 1f), transform.position.y - Random.Range(1.5f, 3.0f), 0), Random.Range(1, 3), new Vector3(0f, 0f, Random.Range(0, 180)));
    }
    public void Add_Punch_Effect()
    {
        // Every punch effect also deals a boss hit with argument 8 and replays the punch sound.
        effect_Combo_Control.Add_Punch_Effect(transform.position.x, transform.localScale.x);
        boss_Comtroll.Add_Dame_Player_Hit_Boss(8);
        audi.clip = clip_Audi[4];
        audi.Stop();
        audi.Play();
    }
    public void Add_Exploy_Effect()
    {
        boss_Comtroll.Add_Dame_Player_Hit_Boss(8);
        audi.clip = clip_Audi[2];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sword_Trunks_Effect_Combo_1()
    {
        effect_Combo_Control.Add_Trunks_Sword_Effect(boss_Object.transform.position);
    }
    /// <summary>
    /// Ends the special combo: returns the player to the position saved when it began, and lifts
    /// the locks, the hidden UI and the black backdrop.
    /// </summary>
    public void EndCombo()
    {
        ani.SetTrigger("End_Combo");
        transform.position = this_Player_Current_Pos;
        isSkill = false;
        is_Combo_Active = false;
        ui_Canvas.enabled = true;
        black_Combo_Background.SetActive(false);
        gameControll.isLost_Win = false;
    }
    /// <summary>
    /// Places the player beside the boss, offset by combo_Position on the side given by its facing.
    /// Example: combo_Position (1.5, 0, 0), a negative x scale and the boss at (2, 1) give (0.5,
    /// 1).
    /// </summary>
    public void Combo_1_4_TranSlate()
    {
        if (transform.localScale.x < 0f)
        {
            transform.position = new Vector3(boss_Object.transform.position.x - combo_Position.x, boss_Object.transform.position.y + combo_Position.y, 0);
        }
        else
        {
            transform.position = new Vector3(boss_Object.transform.position.x + combo_Position.x, boss_Object.transform.position.y + combo_Position.y, 0);
        }
    }



    /// <summary>
    /// A living player gets back up; a dead one opens the lose panel.
    /// </summary>
    public void Check_Health_Player()
    {
        if (!is_Player_Death)
        {
            ani.SetTrigger("Wake_Up");
        }
        else
        {
            gameControll.Win_Lose_Game_Panel_Fun(false);
        }
    }
    /// <summary>
    /// Stops the body and disarms the wall bounce, so OnTriggerEnter2D no longer redirects the
    /// player.
    /// </summary>
    public void Add_velocity_Zero_Death()
    {
        rb.velocity = Vector2.zero;
        is_Player_Fly_Hurt = false;
    }
    /// <summary>
    /// Clears every hurt, attack and skill lock and stops the body. It is skipped when the player
    /// is dead. Check_Idle_Animation does the same resets without the death check and without
    /// setting the Idle trigger.
    /// </summary>
    public void Player_End_Hurt_Combo()
    {
        if (is_Player_Death)
        {
            return;
        }
        ani.SetTrigger("Idle");
        is_Player_Angle_Lock = false;
        is_Player_Hurt = false;
        player_Combo = 0;
        isAttack_Combo = false;
        isAttack_NextCombo = false;
        isAttack_LastCombo = false;
        score_Attack = 0;
        rb.velocity = Vector2.zero;
        is_Player_Fly_Hurt = false;
        isSkill = false;
    }
    public void Check_Idle_Animation()
    {
        is_Player_Angle_Lock = false;
        is_Player_Hurt = false;
        player_Combo = 0;
        isAttack_Combo = false;
        isAttack_NextCombo = false;
        isAttack_LastCombo = false;
        score_Attack = 0;
        rb.velocity = Vector2.zero;
        is_Player_Fly_Hurt = false;
        isSkill = false;
    }
    /// <summary>
    /// Sets the begin flag that Update and most action handlers wait for, and plays the summon
    /// animation.
    /// </summary>
    public void Load_Begin_Player_Active()
    {
        ani.SetTrigger("Summon_Player");
        is_Player_Begin = true;
    }

    public void Add_Sound_Summon_Player()
    {
        audi.clip = clip_Audi[0];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sound_Sword_Hit()
    {
        audi.clip = clip_Audi[5];
        audi.Stop();
        audi.Play();
    }
    public void Add_Sound_Punch_Hit()
    {
        audi.clip = clip_Audi[4];
        audi.Stop();
        audi.Play();
    }
    public void Add_Sound_Skill_2()
    {
        audi.clip = clip_Audi[2];
        audi.Stop();
        audi.Play();
    }
    public void Add_Sound_Kame()
    {
        audi.clip = clip_Audi[3];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sound_Bro_Ren_Ball()
    {
        audi.clip = clip_Audi[6];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Mode 1 stops the body, plays Hurt_1 and tilts the player to -80 degrees, facing by the same
    /// rule as FixedUpdate's mode 2 flip. Mode 2 reuses the fall and horizontal push from a
    /// knockback hit.
    /// </summary>
    void Add_Death_Player_Ani()
    {
        switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
        {
            case 1:
                rb.velocity = Vector2.zero;
                ani.SetTrigger("Hurt_1");
                transform.eulerAngles = new Vector3(0, 0, -80);
                if (transform.position.x >= boss_Object.transform.position.x)
                {
                    transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    transform.localScale = new Vector3(-1, 1, 1);
                }
                break;
            case 2:

                ani.SetTrigger("Fall_Hit_Dame");
                if (boss_Object.transform.localScale.x < 0f)
                {

                    transform.localScale = new Vector3(1, 1, 1);
                    rb.velocity = Vector2.right * 15;
                }
                else
                {
                    transform.localScale = new Vector3(-1, 1, 1);
                    rb.velocity = Vector2.left * 15;
                }
                break;
        }

    }

    /// <summary>
    /// Finishes a transformation: hides saiyan_Object, switches to the new idle, releases isSkill,
    /// the facing lock and isLost_Win, and stops the shake and the shared audio source.
    /// </summary>
    public void Add_Idle_New_Saiyan()
    {
        saiyan_Object.SetActive(false);
        ani.SetTrigger("Set_Idle_New_Animation");
        isSkill = false;
        is_Player_Angle_Lock = false;
        camera_Shaker.End_Camera_Shaker();
        gameControll.isLost_Win = false;
        audi.Stop();
    }
    /// <summary>
    /// Adds 5 energy and clamps it to the cap. Example: cap 250 and energy 248 give 250, not 253.
    /// </summary>
    public void Player_Incret_Enegy_Every_Attack()
    {
        p_Current_Power_Enegi = p_Current_Power_Enegi + 5;
        if (p_Current_Power_Enegi >= p_Max_Power_Enegi)
        {
            p_Current_Power_Enegi = p_Max_Power_Enegi;
        }
        player_Power_Text.text = "" + p_Current_Power_Enegi + "%";
    }
    /// <summary>
    /// Stores player x minus boss x when the joystick is touched, for Update's run-animation
    /// branch. The value is not refreshed until the next touch.
    /// </summary>
    public void Click_JoyStick()
    {
        sosanh_Pos_Boss_Vs_Player_Pos_X = transform.position.x - boss_Object.transform.position.x;
    }
    /// <summary>
    /// Bounces the knocked-back player off walls, but only while is_Player_Fly_Hurt is set. A
    /// Wall_3 trigger reverses the x part and a Wall_2 trigger reverses the y part, and the speed
    /// is renewed at 25. Example: launch direction (0.6, 0.8) becomes (-0.6, 0.8) after Wall_3. The
    /// reversals accumulate across bounces because the stored components keep their flipped signs.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        if (is_Player_Fly_Hurt)
        {
            if (other.tag == "Wall_3")
            {
                p_Hurt_Vector_X = p_Hurt_Vector_X * -1;
                p_Fly_Vector = new Vector3(p_Hurt_Vector_X, p_Hurt_Vector_Y, 0).normalized;
                rb.velocity = p_Fly_Vector * 25;
            }
            if (other.tag == "Wall_2")
            {
                p_Hurt_Vector_Y = p_Hurt_Vector_Y * -1;
                p_Fly_Vector = new Vector3(p_Hurt_Vector_X, p_Hurt_Vector_Y, 0).normalized;
                rb.velocity = p_Fly_Vector * 25;
            }

        }

    }

}
