/*
 * Drives the upgrade shop's character and ability panels by setting button states, labels, colors
 * and star sprites from the unlock state, the ball and point balances, and the per-stat levels.
 * Set_Upgrades_Selected_SY chooses between an unlock view and an upgrade view for the shown
 * character, then applies per-character level caps. The stat methods turn levels into displayed
 * values and combat power. The skill and combo methods map a level to a price and a row of six
 * stars. The preview pair builds up pending stat gains in the incre_ fields and clears them
 * together; of the prices written here, need_Ball_Value[3] is the one this file compares against
 * total_Ball_Value.
 */
using UnityEngine;
using UnityEngine.UI;
using GLOBALDEFINE;

public partial class Upgrades_Shop : MonoBehaviour
{
    /// <summary>
    /// Refreshes the character unlock/upgrade controls. A set_Is_Character_Unlock value of 0 gives
    /// the locked view and 1 gives the upgrade view; any other value leaves every control as it
    /// was.
    /// </summary>
    private void Set_Upgrades_Selected_SY()
    {
        // Called before the switch, so set_Is_Character_Unlock is read only after this call has
        // run.
        Set_Character_Unlocked();
        switch (set_Is_Character_Unlock)
        {
            case 0:
                // Locked view: the select button is disabled and shows sprite 1, both lock panels
                // cover the character, and the upgrade button turns into an unlock button with
                // sprite 3.
                button_Character_Select_Unlock.enabled = false;
                image_Character_Select_Unlock.sprite = button_Sprite_Unlock[1];
                panel_Lock_This_Character[0].SetActive(true);
                panel_Lock_This_Character[1].SetActive(true);
                upgrades_character_image.sprite = button_Sprite_Unlock[3];
                text_Unlock_Character.text = "Unlock";
                // This condition and the one below are exact opposites, so exactly one runs. Below
                // the price, the button is greyed to 0.7, its label turns black and it is
                // disabled. At or above the price (for example 3000 balls against a 3000 price),
                // it is white with a blue label and enabled.
                if (total_Ball_Value < need_Ball_Value[3])
                {
                    upgrades_character_image.color = new Color(0.7f, 0.7f, 0.7f, 1f);
                    text_Unlock_Character.color = new Color(0f, 0f, 0f, 1f);
                    upgrades_character_Button.enabled = false;
                }

                if (total_Ball_Value >= need_Ball_Value[3])
                {
                    upgrades_character_image.color = new Color(1f, 1f, 1f, 1f);
                    text_Unlock_Character.color = new Color(0f, 0f, 1f, 1f);
                    upgrades_character_Button.enabled = true;
                }

                break;

            case 1:
                // Unlocked view: both lock panels are hidden.
                panel_Lock_This_Character[0].SetActive(false);
                panel_Lock_This_Character[1].SetActive(false);
                // The character that is already selected gets a disabled select button with sprite
                // 0; any other unlocked character can be selected and shows sprite 1.
                if (number_Character == number_Character_Selected)
                {
                    button_Character_Select_Unlock.enabled = false;
                    image_Character_Select_Unlock.sprite = button_Sprite_Unlock[0];
                }
                else
                {
                    button_Character_Select_Unlock.enabled = true;
                    image_Character_Select_Unlock.sprite = button_Sprite_Unlock[1];
                }

                // Starts from the Upgrade look; the cap checks below may replace this label and
                // sprite with Max.
                upgrades_character_image.sprite = button_Sprite_Unlock[2];
                text_Unlock_Character.text = "Upgrade";
                // Same affordability rule as the locked branch, checked against the same price
                // slot.
                if (total_Ball_Value < need_Ball_Value[3])
                {
                    upgrades_character_image.color = new Color(0.7f, 0.7f, 0.7f, 1f);
                    text_Unlock_Character.color = new Color(0f, 0f, 0f, 1f);
                    upgrades_character_Button.enabled = false;
                }

                if (total_Ball_Value >= need_Ball_Value[3])
                {
                    upgrades_character_image.color = new Color(1f, 1f, 1f, 1f);
                    text_Unlock_Character.color = new Color(0f, 0f, 1f, 1f);
                    upgrades_character_Button.enabled = true;
                }

                // Runs after the affordability check, so a capped character stays disabled even
                // when the balance covers the price. Every ID below B_GOKU caps at level 8. Any
                // matching cap sets the same Max state, so an ID matched both here and in the
                // switch below ends up the same way.
                if (number_Character < (int)CHARACTER_ID.B_GOKU && current_Saiya_Level >= 8)
                {
                    upgrades_character_Button.enabled = false;
                    text_Unlock_Character.text = "Max";
                    upgrades_character_image.sprite = button_Sprite_Unlock[4];
                }

                // Per-character caps: B_GOKU at 9, JJREN at 4, BRO_REN at 5, and VETO, BLOLY,
                // GOTA, TRUHAN, GOLY and GOREN at 6. IDs not listed get only the check above. For
                // example, VETO at level 6 shows Max with sprite 4, while at level 5 it keeps
                // Upgrade.
                switch (number_Character)
                {

                    case (int)CHARACTER_ID.B_GOKU:
                        if (current_Saiya_Level >= 9)
                        {
                            upgrades_character_Button.enabled = false;
                            text_Unlock_Character.text = "Max";
                            upgrades_character_image.sprite = button_Sprite_Unlock[4];
                        }
                        break;

                    case (int)CHARACTER_ID.JJREN:
                        if (current_Saiya_Level >= 4)
                        {
                            upgrades_character_Button.enabled = false;
                            text_Unlock_Character.text = "Max";
                            upgrades_character_image.sprite = button_Sprite_Unlock[4];
                        }
                        break;

                    case (int)CHARACTER_ID.VETO:
                        if (current_Saiya_Level >= 6)
                        {
                            upgrades_character_Button.enabled = false;
                            text_Unlock_Character.text = "Max";
                            upgrades_character_image.sprite = button_Sprite_Unlock[4];
                        }
                        break;

                    case (int)CHARACTER_ID.BLOLY:
                        if (current_Saiya_Level >= 6)
                        {
                            upgrades_character_Button.enabled = false;
                            text_Unlock_Character.text = "Max";
                            upgrades_character_image.sprite = button_Sprite_Unlock[4];
                        }
                        break;

                    case (int)CHARACTER_ID.GOTA:
                        if (current_Saiya_Level >= 6)
                        {
                            upgrades_character_Button.enabled = false;
                            text_Unlock_Character.text = "Max";
                            upgrades_character_image.sprite = button_Sprite_Unlock[4];
                        }
                        break;

                    case (int)CHARACTER_ID.TRUHAN:
                        if (current_Saiya_Level >= 6)
                        {
                            upgrades_character_Button.enabled = false;
                            text_Unlock_Character.text = "Max";
                            upgrades_character_image.sprite = button_Sprite_Unlock[4];
                        }
                        break;

                    case (int)CHARACTER_ID.GOLY:
                        if (current_Saiya_Level >= 6)
                        {
                            upgrades_character_Button.enabled = false;
                            text_Unlock_Character.text = "Max";
                            upgrades_character_image.sprite = button_Sprite_Unlock[4];
                        }
                        break;

                    case (int)CHARACTER_ID.GOREN:
                        if (current_Saiya_Level >= 6)
                        {
                            upgrades_character_Button.enabled = false;
                            text_Unlock_Character.text = "Max";
                            upgrades_character_image.sprite = button_Sprite_Unlock[4];
                        }
                        break;

                    case (int)CHARACTER_ID.BRO_REN:
                        if (current_Saiya_Level >= 5)
                        {
                            upgrades_character_Button.enabled = false;
                            text_Unlock_Character.text = "Max";
                            upgrades_character_image.sprite = button_Sprite_Unlock[4];
                        }
                        break;
                }

                break;
        }
    }

    /// <summary>
    /// Adds a pending gain preview for one stat: type 1 is health, 2 is mana and 3 is damage,
    /// mapped to slots 0, 1 and 2; any other type does nothing. Each call adds 5 levels. The label
    /// shows the stat gain using the same per-level factors as the AddLevel_ texts: 30 for health,
    /// 1 for mana and 2 for damage.
    /// </summary>
    private void Add_Incre_Ability_Value_Fun(int ability_Type)
    {
        switch (ability_Type)
        {
            case 1:
                increase_Ability_Object[0].SetActive(true);
                incre_Health_Level += 5;
                // Example: two health calls take incre_Health_Level from 0 to 10, which is shown
                // as "+300".
                increase_Ability_Text[0].text = "+" + incre_Health_Level * 30;
                break;

            case 2:
                increase_Ability_Object[1].SetActive(true);
                incre_Mana_Level += 5;
                increase_Ability_Text[1].text = "+" + incre_Mana_Level;
                break;

            case 3:
                increase_Ability_Object[2].SetActive(true);
                incre_Dame_Level += 5;
                // Example: one damage call gives 5 levels, which is shown as "+10".
                increase_Ability_Text[2].text = "+" + incre_Dame_Level * 2;
                break;
        }
    }

    /// <summary>
    /// Clears all three pending gains together, so the next Add_Incre_Ability_Value_Fun call starts
    /// counting from zero.
    /// </summary>
    private void End_Incre_Ability_Fun()
    {
        incre_Health_Level = 0;
        incre_Mana_Level = 0;
        incre_Dame_Level = 0;
        // All three labels are hidden, whichever types were actually previewed.
        increase_Ability_Object[0].SetActive(false);
        increase_Ability_Object[1].SetActive(false);
        increase_Ability_Object[2].SetActive(false);
    }

    /// <summary>
    /// Combat power is a weighted sum: 150 per health level, 180 per mana level, 260 per damage
    /// level and 1550 per character level. Example: health 10, mana 5, damage 3 and level 2 give
    /// 1500 + 900 + 780 + 3100 = 6280, shown as "CP. 6280".
    /// </summary>
    private void Set_Total_Combat_Power()
    {
        character_Combat_Power =
            current_Health_Level * 150 + current_Mana_Level * 180 + current_Dame_Level * 260 + character_Level * 1550;
        combat_Power_Text.text = "CP. " + character_Combat_Power;
    }

    /// <summary>
    /// Shows health as a base of 700, plus 30 per health level, plus 150 per character level;
    /// health 10 at level 2 shows 1300.
    /// </summary>
    private void AddLevel_Health()
    {
        current_Level_Ability_Text[0].text = "" + (700 + current_Health_Level * 30 + character_Level * 150);

        // The point price of a health upgrade stays 5 at every level.
        need_Point_Value[0] = 5;
    }

    /// <summary>
    /// Shows mana as a base of 100, plus 1 per mana level, plus 10 per character level; mana 5 at
    /// level 2 shows 125. The point price stays 5.
    /// </summary>
    private void AddLevel_Mana()
    {
        current_Level_Ability_Text[1].text = "" + (100 + current_Mana_Level + character_Level * 10);

        need_Point_Value[1] = 5;
    }

    /// <summary>
    /// Shows damage as a base of 30, plus 2 per damage level, plus 40 per character level; damage 3
    /// at level 2 shows 116. The point price stays 5.
    /// </summary>
    private void AddLevel_Dame()
    {
        current_Level_Ability_Text[2].text = "" + (30 + current_Dame_Level * 2 + character_Level * 40);

        need_Point_Value[2] = 5;
    }

    /// <summary>
    /// Sets skill 1's ball price and six-star row from its level. At level n from 1 to 5, the price
    /// is n × 1000, the first n stars use starts_Sprite[0] and the rest use starts_Sprite[1].
    /// Levels outside 1..6, including 0, leave the label, price and stars as they were.
    /// </summary>
    private void AddLevel_Skill_1()
    {
        switch (current_Skill_1_Level)
        {
            case 1:
                // Example: level 1 gives a price of 1000 and one filled star.
                need_Ball_Text[0].text = "-1000";
                need_Ball_Value[0] = 1000;
                Skill_1_Image[0].sprite = starts_Sprite[0];
                Skill_1_Image[1].sprite = starts_Sprite[1];
                Skill_1_Image[2].sprite = starts_Sprite[1];
                Skill_1_Image[3].sprite = starts_Sprite[1];
                Skill_1_Image[4].sprite = starts_Sprite[1];
                Skill_1_Image[5].sprite = starts_Sprite[1];
                break;

            case 2:
                need_Ball_Text[0].text = "-2000";
                need_Ball_Value[0] = 2000;
                Skill_1_Image[0].sprite = starts_Sprite[0];
                Skill_1_Image[1].sprite = starts_Sprite[0];
                Skill_1_Image[2].sprite = starts_Sprite[1];
                Skill_1_Image[3].sprite = starts_Sprite[1];
                Skill_1_Image[4].sprite = starts_Sprite[1];
                Skill_1_Image[5].sprite = starts_Sprite[1];
                break;

            case 3:
                need_Ball_Text[0].text = "-3000";
                need_Ball_Value[0] = 3000;
                Skill_1_Image[0].sprite = starts_Sprite[0];
                Skill_1_Image[1].sprite = starts_Sprite[0];
                Skill_1_Image[2].sprite = starts_Sprite[0];
                Skill_1_Image[3].sprite = starts_Sprite[1];
                Skill_1_Image[4].sprite = starts_Sprite[1];
                Skill_1_Image[5].sprite = starts_Sprite[1];
                break;

            case 4:
                need_Ball_Text[0].text = "-4000";
                need_Ball_Value[0] = 4000;
                Skill_1_Image[0].sprite = starts_Sprite[0];
                Skill_1_Image[1].sprite = starts_Sprite[0];
                Skill_1_Image[2].sprite = starts_Sprite[0];
                Skill_1_Image[3].sprite = starts_Sprite[0];
                Skill_1_Image[4].sprite = starts_Sprite[1];
                Skill_1_Image[5].sprite = starts_Sprite[1];
                break;

            case 5:
                need_Ball_Text[0].text = "-5000";
                need_Ball_Value[0] = 5000;
                Skill_1_Image[0].sprite = starts_Sprite[0];
                Skill_1_Image[1].sprite = starts_Sprite[0];
                Skill_1_Image[2].sprite = starts_Sprite[0];
                Skill_1_Image[3].sprite = starts_Sprite[0];
                Skill_1_Image[4].sprite = starts_Sprite[0];
                Skill_1_Image[5].sprite = starts_Sprite[1];
                break;

            case 6:
                need_Ball_Text[0].text = "Max";
                // At level 6 every star is filled, the label reads Max, and the price becomes
                // 99999999 instead of a real cost.
                need_Ball_Value[0] = 99999999;
                Skill_1_Image[0].sprite = starts_Sprite[0];
                Skill_1_Image[1].sprite = starts_Sprite[0];
                Skill_1_Image[2].sprite = starts_Sprite[0];
                Skill_1_Image[3].sprite = starts_Sprite[0];
                Skill_1_Image[4].sprite = starts_Sprite[0];
                Skill_1_Image[5].sprite = starts_Sprite[0];
                break;
        }
    }

    /// <summary>
    /// Skill 2 uses the same star rule but also covers level 0, which costs 500 with no stars
    /// filled. Levels 1 to 5 cost (n + 1) × 1000, so level 3 costs 4000. Levels outside 0..6 change
    /// nothing.
    /// </summary>
    private void AddLevel_Skill_2()
    {
        switch (current_Skill_2_Level)
        {
            case 0:
                need_Ball_Text[1].text = "-500";
                need_Ball_Value[1] = 500;
                Skill_2_Image[0].sprite = starts_Sprite[1];
                Skill_2_Image[1].sprite = starts_Sprite[1];
                Skill_2_Image[2].sprite = starts_Sprite[1];
                Skill_2_Image[3].sprite = starts_Sprite[1];
                Skill_2_Image[4].sprite = starts_Sprite[1];
                Skill_2_Image[5].sprite = starts_Sprite[1];
                break;

            case 1:
                need_Ball_Text[1].text = "-2000";
                need_Ball_Value[1] = 2000;
                Skill_2_Image[0].sprite = starts_Sprite[0];
                Skill_2_Image[1].sprite = starts_Sprite[1];
                Skill_2_Image[2].sprite = starts_Sprite[1];
                Skill_2_Image[3].sprite = starts_Sprite[1];
                Skill_2_Image[4].sprite = starts_Sprite[1];
                Skill_2_Image[5].sprite = starts_Sprite[1];
                break;

            case 2:
                need_Ball_Text[1].text = "-3000";
                need_Ball_Value[1] = 3000;
                Skill_2_Image[0].sprite = starts_Sprite[0];
                Skill_2_Image[1].sprite = starts_Sprite[0];
                Skill_2_Image[2].sprite = starts_Sprite[1];
                Skill_2_Image[3].sprite = starts_Sprite[1];
                Skill_2_Image[4].sprite = starts_Sprite[1];
                Skill_2_Image[5].sprite = starts_Sprite[1];
                break;

            case 3:
                need_Ball_Text[1].text = "-4000";
                need_Ball_Value[1] = 4000;
                Skill_2_Image[0].sprite = starts_Sprite[0];
                Skill_2_Image[1].sprite = starts_Sprite[0];
                Skill_2_Image[2].sprite = starts_Sprite[0];
                Skill_2_Image[3].sprite = starts_Sprite[1];
                Skill_2_Image[4].sprite = starts_Sprite[1];
                Skill_2_Image[5].sprite = starts_Sprite[1];
                break;

            case 4:
                need_Ball_Text[1].text = "-5000";
                need_Ball_Value[1] = 5000;
                Skill_2_Image[0].sprite = starts_Sprite[0];
                Skill_2_Image[1].sprite = starts_Sprite[0];
                Skill_2_Image[2].sprite = starts_Sprite[0];
                Skill_2_Image[3].sprite = starts_Sprite[0];
                Skill_2_Image[4].sprite = starts_Sprite[1];
                Skill_2_Image[5].sprite = starts_Sprite[1];
                break;

            case 5:
                need_Ball_Text[1].text = "-6000";
                need_Ball_Value[1] = 6000;
                Skill_2_Image[0].sprite = starts_Sprite[0];
                Skill_2_Image[1].sprite = starts_Sprite[0];
                Skill_2_Image[2].sprite = starts_Sprite[0];
                Skill_2_Image[3].sprite = starts_Sprite[0];
                Skill_2_Image[4].sprite = starts_Sprite[0];
                Skill_2_Image[5].sprite = starts_Sprite[1];
                break;

            case 6:
                // Top level: all stars are filled, with the same 99999999 price as the other
                // tables.
                need_Ball_Text[1].text = "Max";
                need_Ball_Value[1] = 99999999;
                Skill_2_Image[0].sprite = starts_Sprite[0];
                Skill_2_Image[1].sprite = starts_Sprite[0];
                Skill_2_Image[2].sprite = starts_Sprite[0];
                Skill_2_Image[3].sprite = starts_Sprite[0];
                Skill_2_Image[4].sprite = starts_Sprite[0];
                Skill_2_Image[5].sprite = starts_Sprite[0];
                break;
        }
    }

    /// <summary>
    /// Skill 3 follows the same pattern one step higher: level 0 costs 1000 and levels 1 to 5 cost
    /// (n + 2) × 1000, so level 4 costs 6000. Levels outside 0..6 change nothing.
    /// </summary>
    private void AddLevel_Skill_3()
    {
        switch (current_Skill_3_Level)
        {
            case 0:
                need_Ball_Text[2].text = "-1000";
                need_Ball_Value[2] = 1000;
                Skill_3_Image[0].sprite = starts_Sprite[1];
                Skill_3_Image[1].sprite = starts_Sprite[1];
                Skill_3_Image[2].sprite = starts_Sprite[1];
                Skill_3_Image[3].sprite = starts_Sprite[1];
                Skill_3_Image[4].sprite = starts_Sprite[1];
                Skill_3_Image[5].sprite = starts_Sprite[1];
                break;

            case 1:
                need_Ball_Text[2].text = "-3000";
                need_Ball_Value[2] = 3000;
                Skill_3_Image[0].sprite = starts_Sprite[0];
                Skill_3_Image[1].sprite = starts_Sprite[1];
                Skill_3_Image[2].sprite = starts_Sprite[1];
                Skill_3_Image[3].sprite = starts_Sprite[1];
                Skill_3_Image[4].sprite = starts_Sprite[1];
                Skill_3_Image[5].sprite = starts_Sprite[1];
                break;

            case 2:
                need_Ball_Text[2].text = "-4000";
                need_Ball_Value[2] = 4000;
                Skill_3_Image[0].sprite = starts_Sprite[0];
                Skill_3_Image[1].sprite = starts_Sprite[0];
                Skill_3_Image[2].sprite = starts_Sprite[1];
                Skill_3_Image[3].sprite = starts_Sprite[1];
                Skill_3_Image[4].sprite = starts_Sprite[1];
                Skill_3_Image[5].sprite = starts_Sprite[1];
                break;

            case 3:
                need_Ball_Text[2].text = "-5000";
                need_Ball_Value[2] = 5000;
                Skill_3_Image[0].sprite = starts_Sprite[0];
                Skill_3_Image[1].sprite = starts_Sprite[0];
                Skill_3_Image[2].sprite = starts_Sprite[0];
                Skill_3_Image[3].sprite = starts_Sprite[1];
                Skill_3_Image[4].sprite = starts_Sprite[1];
                Skill_3_Image[5].sprite = starts_Sprite[1];
                break;

            case 4:
                need_Ball_Text[2].text = "-6000";
                need_Ball_Value[2] = 6000;
                Skill_3_Image[0].sprite = starts_Sprite[0];
                Skill_3_Image[1].sprite = starts_Sprite[0];
                Skill_3_Image[2].sprite = starts_Sprite[0];
                Skill_3_Image[3].sprite = starts_Sprite[0];
                Skill_3_Image[4].sprite = starts_Sprite[1];
                Skill_3_Image[5].sprite = starts_Sprite[1];
                break;

            case 5:
                need_Ball_Text[2].text = "-7000";
                need_Ball_Value[2] = 7000;
                Skill_3_Image[0].sprite = starts_Sprite[0];
                Skill_3_Image[1].sprite = starts_Sprite[0];
                Skill_3_Image[2].sprite = starts_Sprite[0];
                Skill_3_Image[3].sprite = starts_Sprite[0];
                Skill_3_Image[4].sprite = starts_Sprite[0];
                Skill_3_Image[5].sprite = starts_Sprite[1];
                break;

            case 6:
                need_Ball_Text[2].text = "Max";
                need_Ball_Value[2] = 99999999;
                Skill_3_Image[0].sprite = starts_Sprite[0];
                Skill_3_Image[1].sprite = starts_Sprite[0];
                Skill_3_Image[2].sprite = starts_Sprite[0];
                Skill_3_Image[3].sprite = starts_Sprite[0];
                Skill_3_Image[4].sprite = starts_Sprite[0];
                Skill_3_Image[5].sprite = starts_Sprite[0];
                break;
        }
    }

    /// <summary>
    /// The combo price goes into need_Point_Text and slot 3 of need_Point_Value, next to the fixed
    /// stat prices in slots 0 to 2, rather than into the ball prices. Levels 1 to 5 cost 25 + 25n,
    /// so level 1 costs 50 and level 5 costs 150. The star rule matches the skills, and other
    /// levels, including 0, change nothing.
    /// </summary>
    private void AddLevel_Combo()
    {
        switch (current_Combo_Level)
        {
            case 1:
                need_Point_Text.text = "-50";
                need_Point_Value[3] = 50;
                Combo_Image[0].sprite = starts_Sprite[0];
                Combo_Image[1].sprite = starts_Sprite[1];
                Combo_Image[2].sprite = starts_Sprite[1];
                Combo_Image[3].sprite = starts_Sprite[1];
                Combo_Image[4].sprite = starts_Sprite[1];
                Combo_Image[5].sprite = starts_Sprite[1];
                break;

            case 2:
                need_Point_Text.text = "-75";
                need_Point_Value[3] = 75;
                Combo_Image[0].sprite = starts_Sprite[0];
                Combo_Image[1].sprite = starts_Sprite[0];
                Combo_Image[2].sprite = starts_Sprite[1];
                Combo_Image[3].sprite = starts_Sprite[1];
                Combo_Image[4].sprite = starts_Sprite[1];
                Combo_Image[5].sprite = starts_Sprite[1];
                break;

            case 3:
                need_Point_Text.text = "-100";
                need_Point_Value[3] = 100;
                Combo_Image[0].sprite = starts_Sprite[0];
                Combo_Image[1].sprite = starts_Sprite[0];
                Combo_Image[2].sprite = starts_Sprite[0];
                Combo_Image[3].sprite = starts_Sprite[1];
                Combo_Image[4].sprite = starts_Sprite[1];
                Combo_Image[5].sprite = starts_Sprite[1];
                break;

            case 4:
                need_Point_Text.text = "-125";
                need_Point_Value[3] = 125;
                Combo_Image[0].sprite = starts_Sprite[0];
                Combo_Image[1].sprite = starts_Sprite[0];
                Combo_Image[2].sprite = starts_Sprite[0];
                Combo_Image[3].sprite = starts_Sprite[0];
                Combo_Image[4].sprite = starts_Sprite[1];
                Combo_Image[5].sprite = starts_Sprite[1];
                break;

            case 5:
                need_Point_Text.text = "-150";
                need_Point_Value[3] = 150;
                Combo_Image[0].sprite = starts_Sprite[0];
                Combo_Image[1].sprite = starts_Sprite[0];
                Combo_Image[2].sprite = starts_Sprite[0];
                Combo_Image[3].sprite = starts_Sprite[0];
                Combo_Image[4].sprite = starts_Sprite[0];
                Combo_Image[5].sprite = starts_Sprite[1];
                break;

            case 6:
                // At level 6 the row is full and the price becomes 99999999, matching the skill
                // tables.
                need_Point_Text.text = "Max";
                need_Point_Value[3] = 99999999;
                Combo_Image[0].sprite = starts_Sprite[0];
                Combo_Image[1].sprite = starts_Sprite[0];
                Combo_Image[2].sprite = starts_Sprite[0];
                Combo_Image[3].sprite = starts_Sprite[0];
                Combo_Image[4].sprite = starts_Sprite[0];
                Combo_Image[5].sprite = starts_Sprite[0];
                break;
        }
    }
}
