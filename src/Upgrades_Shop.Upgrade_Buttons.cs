/*
 * Runs the upgrade-shop buttons for the character chosen by number_Character. Each public handler
 * spends one of two currencies: points buy Health, Mana, Dame and Combo, and balls buy the three
 * skills and the Saiya level. The handler then raises the matching level field, rewrites the
 * balance label and stores both the new level (under a per-character PlayerPrefs key) and the new
 * balance. After each spend, a lock pass disables any button whose cost the remaining balance no
 * longer covers, and separate unlock passes switch buttons back on once a balance reaches a cost.
 * Every handler ends by restarting the same click sound, audio_Clip[1].
 */
using UnityEngine;
using UnityEngine.UI;
using GLOBALDEFINE;

public partial class Upgrades_Shop : MonoBehaviour 
{
    /// <summary>
    /// Point-priced upgrade using cost slot 0, with the fuller sequence that Mana and Dame copy:
    /// spend, raise the level by 5, refresh the level display and button locks, bump the ability
    /// value with code 1, persist, recompute combat power and play the sound.
    /// </summary>
    public void Health()
    {
        // No balance test is made here, so a click that gets through subtracts the cost even if
        // the result goes below zero. The lock pass below is what stops further clicks once the
        // balance is too low.
        total_Point_Value -= need_Point_Value[0];
        // Concatenating with an empty string turns the int into the label text, so the label shows
        // the already-reduced balance.
        total_Point.text = "" + total_Point_Value;
        // Health and the other two point-priced stats (Mana, Dame) move in steps of 5, while
        // Combo, the skills and the Saiya level move in steps of 1.
        current_Health_Level += 5;

        // The level field is raised before AddLevel_Health runs, so that call sees the new value.
        AddLevel_Health();
        // This pass only locks buttons and never unlocks them. Spending can only lower the
        // balance, so no button needs re-enabling at this point.
        Check_LockButton_Total_Point();
        // The argument picks the stat, and it follows the cost-slot order plus one: 1 for Health,
        // 2 for Mana, 3 for Dame.
        Add_Incre_Ability_Value_Fun(1);

        // The key is chosen by character, and an ID with no matching case writes no level at all,
        // although the point total below is still saved. A new character needs a case added here
        // and in each of the other switches in this file.
        switch (number_Character)
        {
            case (int)CHARACTER_ID.GOKU:
                PlayerPrefs.SetInt("GOKU_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.VEGITA:
                PlayerPrefs.SetInt("VEGITA_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.TRUNKS:
                PlayerPrefs.SetInt("TRUNKS_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.GOHAN:
                PlayerPrefs.SetInt("GOHAN_HEALTH", current_Health_Level);
                break;

            // The key prefix for this case is B_GOK_, not the enum name B_GOKU. Any code that
            // reads this level back has to use the same literal string.
            case (int)CHARACTER_ID.B_GOKU:
                PlayerPrefs.SetInt("B_GOK_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.JJREN:
                PlayerPrefs.SetInt("JJREN_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.VETO:
                PlayerPrefs.SetInt("VETO_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.BLOLY:
                PlayerPrefs.SetInt("BLOLY_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.GOTA:
                PlayerPrefs.SetInt("GOTA_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.TRUHAN:
                PlayerPrefs.SetInt("TRUHAN_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.GOLY:
                PlayerPrefs.SetInt("GOLY_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.GOREN:
                PlayerPrefs.SetInt("GOREN_HEALTH", current_Health_Level);
                break;
            case (int)CHARACTER_ID.BRO_REN:
                PlayerPrefs.SetInt("BRO_REN_HEALTH", current_Health_Level);
                break;


        }
        // The balance is written after the level, so both values reach PlayerPrefs before the
        // single Save below.
        PlayerPrefs.SetInt("TOTAL_POINT", total_Point_Value);
        // Unity's PlayerPrefs.Save flushes the pending SetInt calls to disk, so the purchase
        // survives a crash or forced quit from this point on.
        PlayerPrefs.Save();

        // Only Health, Mana and Dame call this after a purchase; Combo and the ball-priced
        // upgrades do not.
        Set_Total_Combat_Power();

        // Stop before Play restarts the clip from the beginning, so rapid clicks replay the sound
        // instead of being ignored while it is still playing.
        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Same flow as Health, but with cost slot 1, the Mana level, ability code 2 and keys ending in
    /// _MANA.
    /// </summary>
    public void Mana()
    {
        total_Point_Value -= need_Point_Value[1];
        total_Point.text = "" + total_Point_Value;
        // Each purchase adds 5. For example, a stored level of 10 becomes 15 and is saved under
        // the character's _MANA key.
        current_Mana_Level += 5;

        AddLevel_Mana();
        Check_LockButton_Total_Point();
        Add_Incre_Ability_Value_Fun(2);
        switch (number_Character)
        {
            case (int)CHARACTER_ID.GOKU:
                PlayerPrefs.SetInt("GOKU_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.VEGITA:
                PlayerPrefs.SetInt("VEGITA_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.TRUNKS:
                PlayerPrefs.SetInt("TRUNKS_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.GOHAN:
                PlayerPrefs.SetInt("GOHAN_MANA", current_Mana_Level);
                break;

            case (int)CHARACTER_ID.B_GOKU:
                PlayerPrefs.SetInt("B_GOK_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.JJREN:
                PlayerPrefs.SetInt("JJREN_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.VETO:
                PlayerPrefs.SetInt("VETO_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.BLOLY:
                PlayerPrefs.SetInt("BLOLY_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.GOTA:
                PlayerPrefs.SetInt("GOTA_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.TRUHAN:
                PlayerPrefs.SetInt("TRUHAN_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.GOLY:
                PlayerPrefs.SetInt("GOLY_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.GOREN:
                PlayerPrefs.SetInt("GOREN_MANA", current_Mana_Level);
                break;
            case (int)CHARACTER_ID.BRO_REN:
                PlayerPrefs.SetInt("BRO_REN_MANA", current_Mana_Level);
                break;


        }
        PlayerPrefs.SetInt("TOTAL_POINT", total_Point_Value);
        PlayerPrefs.Save();

        Set_Total_Combat_Power();

        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Same flow as Health, but with cost slot 2, the Dame level, ability code 3 and keys ending in
    /// _DAME.
    /// </summary>
    public void Dame()
    {
        total_Point_Value -= need_Point_Value[2];
        total_Point.text = "" + total_Point_Value;
        current_Dame_Level += 5;

        AddLevel_Dame();
        Check_LockButton_Total_Point();
        Add_Incre_Ability_Value_Fun(3);
        switch (number_Character)
        {
            case (int)CHARACTER_ID.GOKU:
                PlayerPrefs.SetInt("GOKU_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.VEGITA:
                PlayerPrefs.SetInt("VEGITA_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.TRUNKS:
                PlayerPrefs.SetInt("TRUNKS_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.GOHAN:
                PlayerPrefs.SetInt("GOHAN_DAME", current_Dame_Level);
                break;

            case (int)CHARACTER_ID.B_GOKU:
                PlayerPrefs.SetInt("B_GOK_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.JJREN:
                PlayerPrefs.SetInt("JJREN_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.VETO:
                PlayerPrefs.SetInt("VETO_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.BLOLY:
                PlayerPrefs.SetInt("BLOLY_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.GOTA:
                PlayerPrefs.SetInt("GOTA_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.TRUHAN:
                PlayerPrefs.SetInt("TRUHAN_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.GOLY:
                PlayerPrefs.SetInt("GOLY_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.GOREN:
                PlayerPrefs.SetInt("GOREN_DAME", current_Dame_Level);
                break;
            case (int)CHARACTER_ID.BRO_REN:
                PlayerPrefs.SetInt("BRO_REN_DAME", current_Dame_Level);
                break;


        }
        PlayerPrefs.SetInt("TOTAL_POINT", total_Point_Value);
        PlayerPrefs.Save();

        Set_Total_Combat_Power();

        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Ball-priced skill upgrade using cost slot 0. It differs from the point-priced stats: the
    /// level rises by 1, the ball-side lock pass runs, no ability value is changed and no combat
    /// power is recomputed.
    /// </summary>
    public void Skill_1()
    {
        // As with points, the cost is subtracted without checking the balance. The ball balance is
        // tracked separately from the point balance.
        total_Ball_Value -= need_Ball_Value[0];
        total_Ball.text = "" + total_Ball_Value;

        // The skill level goes up by one per purchase, so two clicks take a level of 0 to 2.
        current_Skill_1_Level += 1;

        AddLevel_Skill_1();
        // This rechecks only the three skill buttons (cost slots 0 to 2). The Saiya-level cost in
        // slot 3 is not covered by this loop.
        Check_LockButton_TotalGold();
        // Runs after the level change and before the keys are written. Skill_2, Skill_3 and
        // Saiya_Level call it at the same point.
        Set_Upgrades_Selected_SY();
        switch (number_Character)
        {
            case (int)CHARACTER_ID.GOKU:
                PlayerPrefs.SetInt("GOKU_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.VEGITA:
                PlayerPrefs.SetInt("VEGITA_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.TRUNKS:
                PlayerPrefs.SetInt("TRUNKS_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.GOHAN:
                PlayerPrefs.SetInt("GOHAN_SKILL_1", current_Skill_1_Level);
                break;

            case (int)CHARACTER_ID.B_GOKU:
                PlayerPrefs.SetInt("B_GOK_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.JJREN:
                PlayerPrefs.SetInt("JJREN_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.VETO:
                PlayerPrefs.SetInt("VETO_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.BLOLY:
                PlayerPrefs.SetInt("BLOLY_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.GOTA:
                PlayerPrefs.SetInt("GOTA_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.TRUHAN:
                PlayerPrefs.SetInt("TRUHAN_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.GOLY:
                PlayerPrefs.SetInt("GOLY_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.GOREN:
                PlayerPrefs.SetInt("GOREN_SKILL_1", current_Skill_1_Level);
                break;
            case (int)CHARACTER_ID.BRO_REN:
                PlayerPrefs.SetInt("BRO_REN_SKILL_1", current_Skill_1_Level);
                break;

        }
        // The ball total goes under its own key, TOTAL_BALL, separate from TOTAL_POINT.
        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();

        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Same flow as Skill_1, but with cost slot 1, the second skill level and keys ending in
    /// _SKILL_2.
    /// </summary>
    public void Skill_2()
    {
        total_Ball_Value -= need_Ball_Value[1];
        total_Ball.text = "" + total_Ball_Value;

        current_Skill_2_Level += 1;

        AddLevel_Skill_2();
        Check_LockButton_TotalGold();
        Set_Upgrades_Selected_SY();
        switch (number_Character)
        {
            case (int)CHARACTER_ID.GOKU:
                PlayerPrefs.SetInt("GOKU_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.VEGITA:
                PlayerPrefs.SetInt("VEGITA_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.TRUNKS:
                PlayerPrefs.SetInt("TRUNKS_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.GOHAN:
                PlayerPrefs.SetInt("GOHAN_SKILL_2", current_Skill_2_Level);
                break;

            case (int)CHARACTER_ID.B_GOKU:
                PlayerPrefs.SetInt("B_GOK_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.JJREN:
                PlayerPrefs.SetInt("JJREN_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.VETO:
                PlayerPrefs.SetInt("VETO_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.BLOLY:
                PlayerPrefs.SetInt("BLOLY_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.GOTA:
                PlayerPrefs.SetInt("GOTA_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.TRUHAN:
                PlayerPrefs.SetInt("TRUHAN_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.GOLY:
                PlayerPrefs.SetInt("GOLY_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.GOREN:
                PlayerPrefs.SetInt("GOREN_SKILL_2", current_Skill_2_Level);
                break;
            case (int)CHARACTER_ID.BRO_REN:
                PlayerPrefs.SetInt("BRO_REN_SKILL_2", current_Skill_2_Level);
                break;

        }
        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();

        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Same flow as Skill_1, but with cost slot 2, the third skill level and keys ending in
    /// _SKILL_3.
    /// </summary>
    public void Skill_3()
    {
        total_Ball_Value -= need_Ball_Value[2];
        total_Ball.text = "" + total_Ball_Value;

        current_Skill_3_Level += 1;

        AddLevel_Skill_3();
        Check_LockButton_TotalGold();
        Set_Upgrades_Selected_SY();
        switch (number_Character)
        {
            case (int)CHARACTER_ID.GOKU:
                PlayerPrefs.SetInt("GOKU_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.VEGITA:
                PlayerPrefs.SetInt("VEGITA_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.TRUNKS:
                PlayerPrefs.SetInt("TRUNKS_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.GOHAN:
                PlayerPrefs.SetInt("GOHAN_SKILL_3", current_Skill_3_Level);
                break;

            case (int)CHARACTER_ID.B_GOKU:
                PlayerPrefs.SetInt("B_GOK_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.JJREN:
                PlayerPrefs.SetInt("JJREN_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.VETO:
                PlayerPrefs.SetInt("VETO_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.BLOLY:
                PlayerPrefs.SetInt("BLOLY_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.GOTA:
                PlayerPrefs.SetInt("GOTA_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.TRUHAN:
                PlayerPrefs.SetInt("TRUHAN_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.GOLY:
                PlayerPrefs.SetInt("GOLY_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.GOREN:
                PlayerPrefs.SetInt("GOREN_SKILL_3", current_Skill_3_Level);
                break;
            case (int)CHARACTER_ID.BRO_REN:
                PlayerPrefs.SetInt("BRO_REN_SKILL_3", current_Skill_3_Level);
                break;
        }
        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();

        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Point-priced upgrade using cost slot 3. Unlike the other point stats, it adds 1 per purchase
    /// and does not call Add_Incre_Ability_Value_Fun or Set_Total_Combat_Power.
    /// </summary>
    public void Com_Bo()
    {
        total_Point_Value -= need_Point_Value[3];
        total_Point.text = "" + total_Point_Value;

        // Combo rises one step per click, so a level of 2 becomes 3.
        current_Combo_Level += 1;

        AddLevel_Combo();
        // Cost slot 3 is within the four slots the point lock pass checks, so the Combo button can
        // lock itself once the balance drops below its own cost.
        Check_LockButton_Total_Point();

        switch (number_Character)
        {
            case (int)CHARACTER_ID.GOKU:
                PlayerPrefs.SetInt("GOKU_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.VEGITA:
                PlayerPrefs.SetInt("VEGITA_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.TRUNKS:
                PlayerPrefs.SetInt("TRUNKS_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.GOHAN:
                PlayerPrefs.SetInt("GOHAN_COMBO", current_Combo_Level);
                break;

            case (int)CHARACTER_ID.B_GOKU:
                PlayerPrefs.SetInt("B_GOK_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.JJREN:
                PlayerPrefs.SetInt("JJREN_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.VETO:
                PlayerPrefs.SetInt("VETO_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.BLOLY:
                PlayerPrefs.SetInt("BLOLY_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.GOTA:
                PlayerPrefs.SetInt("GOTA_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.TRUHAN:
                PlayerPrefs.SetInt("TRUHAN_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.GOLY:
                PlayerPrefs.SetInt("GOLY_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.GOREN:
                PlayerPrefs.SetInt("GOREN_COMBO", current_Combo_Level);
                break;
            case (int)CHARACTER_ID.BRO_REN:
                PlayerPrefs.SetInt("BRO_REN_COMBO", current_Combo_Level);
                break;
        }
        PlayerPrefs.SetInt("TOTAL_POINT", total_Point_Value);
        PlayerPrefs.Save();

        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Ball-priced upgrade using cost slot 3. On the first purchase it also marks the character as
    /// unlocked, then stores the new Saiya level.
    /// </summary>
    public void Saiya_Level()
    {
        // This cost slot is outside the three-slot ball lock pass, so this purchase never locks a
        // button tied to slot 3 through that pass.
        total_Ball_Value -= need_Ball_Value[3];
        total_Ball.text = "" + total_Ball_Value;

        current_Saiya_Level += 1;

        AddLevel_Saiya();
        Check_LockButton_TotalGold();
        // The unlock flag is written only while it is still 0. Later purchases skip this block, so
        // the flag is set exactly once.
        if (set_Is_Character_Unlock == 0)
        {
            // Setting the field to 1 before the switch means the value written under every unlock
            // key is 1.
            set_Is_Character_Unlock = 1;
            switch (number_Character)
            {
                case (int)CHARACTER_ID.GOKU:
                    // The unlock keys for the first four characters use shortened prefixes (GOK_,
                    // VETA_, TRUN_, GOHA_) that differ from the level keys. Any code that reads
                    // them must use these exact strings.
                    PlayerPrefs.SetInt("GOK_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.VEGITA:
                    PlayerPrefs.SetInt("VETA_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.TRUNKS:
                    PlayerPrefs.SetInt("TRUN_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.GOHAN:
                    PlayerPrefs.SetInt("GOHA_UNLOCK", set_Is_Character_Unlock);
                    break;

                case (int)CHARACTER_ID.B_GOKU:
                    PlayerPrefs.SetInt("B_GOK_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.JJREN:
                    PlayerPrefs.SetInt("JJREN_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.VETO:
                    PlayerPrefs.SetInt("VETO_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.BLOLY:
                    PlayerPrefs.SetInt("BLOLY_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.GOTA:
                    PlayerPrefs.SetInt("GOTA_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.TRUHAN:
                    PlayerPrefs.SetInt("TRUHAN_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.GOLY:
                    PlayerPrefs.SetInt("GOLY_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.GOREN:
                    PlayerPrefs.SetInt("GOREN_UNLOCK", set_Is_Character_Unlock);
                    break;
                case (int)CHARACTER_ID.BRO_REN:
                    PlayerPrefs.SetInt("BRO_REN_UNLOCK", set_Is_Character_Unlock);
                    break;

            }
        }
        // Runs after any first-time unlock write, so the flag change is already made when this is
        // called.
        Set_Upgrades_Selected_SY();
        // The level is stored under a _SAIYA_LEVEL key, separate from the _UNLOCK key above. If
        // the ID matches no case, neither key is written for the character.
        switch (number_Character)
        {
            case (int)CHARACTER_ID.GOKU:
                PlayerPrefs.SetInt("GOKU_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.VEGITA:
                PlayerPrefs.SetInt("VEGITA_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.TRUNKS:
                PlayerPrefs.SetInt("TRUNKS_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.GOHAN:
                PlayerPrefs.SetInt("GOHAN_SAIYA_LEVEL", current_Saiya_Level);
                break;

            case (int)CHARACTER_ID.B_GOKU:
                PlayerPrefs.SetInt("B_GOK_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.JJREN:
                PlayerPrefs.SetInt("JJREN_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.VETO:
                PlayerPrefs.SetInt("VETO_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.BLOLY:
                PlayerPrefs.SetInt("BLOLY_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.GOTA:
                PlayerPrefs.SetInt("GOTA_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.TRUHAN:
                PlayerPrefs.SetInt("TRUHAN_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.GOLY:
                PlayerPrefs.SetInt("GOLY_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.GOREN:
                PlayerPrefs.SetInt("GOREN_SAIYA_LEVEL", current_Saiya_Level);
                break;
            case (int)CHARACTER_ID.BRO_REN:
                PlayerPrefs.SetInt("BRO_REN_SAIYA_LEVEL", current_Saiya_Level);
                break;

        }
        // This Save also flushes the unlock flag written earlier in the method, since both writes
        // are only cached until this call.
        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();

        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Disables and greys out each skill button the ball balance cannot pay for. It never enables a
    /// button, so a button that is already locked stays locked.
    /// </summary>
    void Check_LockButton_TotalGold()
    {
        // The loop covers indexes 0 to 2, so need_Ball_Value, increase_Skill_Button and
        // increase_Skill_Image must each have at least three entries.
        for (int i = 0; i < 3; i++)
        {
            if (total_Ball_Value < need_Ball_Value[i])
            {
                // Turning off the Button component stops clicks, and the sprite swap shows the
                // locked state. For example, with 40 balls and costs [30, 50, 60], only buttons 1
                // and 2 are locked.
                increase_Skill_Button[i].enabled = false;
                increase_Skill_Image[i].sprite = lockSprite;
            }
        }
    }

    /// <summary>
    /// The opposite of the lock pass: a button whose cost is now affordable gets its component
    /// enabled and the unlocked sprite. A cost exactly equal to the balance counts as affordable.
    /// </summary>
    void Check_UnLockButton_TotalGold()
    {
        for (int i = 0; i < 3; i++)
        {
            if (total_Ball_Value >= need_Ball_Value[i])
            {
                increase_Skill_Button[i].enabled = true;
                increase_Skill_Image[i].sprite = unLockSprite;
            }
        }
    }

    /// <summary>
    /// Lock pass for the point-priced buttons. It uses a strict less-than, so a balance exactly
    /// equal to a cost leaves that button alone.
    /// </summary>
    void Check_LockButton_Total_Point()
    {
        // Four slots are checked here (Health, Mana, Dame, Combo), so the point arrays need at
        // least four entries. For example, with 40 points and costs [30, 50, 20, 45], buttons 1
        // and 3 are locked.
        for (int i = 0; i < 4; i++)
        {
            if (total_Point_Value < need_Point_Value[i])
            {
                increase_Ability_Button[i].enabled = false;
                increase_Ability_Image[i].sprite = lockSprite;
            }
        }
    }

    /// <summary>
    /// Re-enables each point-priced button whose cost the balance now meets or exceeds. Buttons
    /// that still cost too much are left as they were rather than being locked.
    /// </summary>
    void Check_UnLockButton_Tota_Point()
    {
        for (int i = 0; i < 4; i++)
        {
            if (total_Point_Value >= need_Point_Value[i])
            {
                increase_Ability_Button[i].enabled = true;
                increase_Ability_Image[i].sprite = unLockSprite;
            }
        }
    }

    /// <summary>
    /// Loads two stored shop counters into fields, then hands off to Resert_Got_Cheap.
    /// </summary>
    void Set_Shop_Store()
    {
        // PlayerPrefs.GetInt returns 0 when a key has never been written, so a fresh install
        // starts both fields at zero.
        dollar_Buoght = PlayerPrefs.GetInt("TOTAL_DOLLA");
        number_Cheap = PlayerPrefs.GetInt("GET_CHEAP");
        // Called after both reads, so it sees the values just loaded from PlayerPrefs.
        Resert_Got_Cheap();
    }
}
