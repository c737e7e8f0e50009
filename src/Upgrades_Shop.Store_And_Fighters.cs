/*
 * Runs the shop's store and fighter-select actions on a Unity UI. Purchases add to a running total
 * in dollar_Buoght. Resert_Got_Cheap turns that total into filled progress sliders and a single
 * claimable reward button chosen by number_Cheap, and the Cheap_ methods claim that reward,
 * advance number_Cheap and grant balls. Ball totals can be spent on points or DPs, and the
 * Add_..._Abbility methods switch the active fighter and its highlight. Every method that changes
 * a ball, point or DP total shows a message through the shared score_notice_Text ring of notice
 * slots and saves the new totals to PlayerPrefs at once.
 */
using UnityEngine;
using UnityEngine.UI;
using GLOBALDEFINE;

public partial class Upgrades_Shop : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the reward track from dollar_Buoght and number_Cheap. The four range checks do not
    /// overlap (below 10, 10 to 29, 30 to 99, 100 and up), so only one block runs. That block fills
    /// every lower slider to its maximum and sets the current slider to the total. The button at
    /// index number_Cheap is enabled and the earlier buttons are disabled. Buttons for tiers not
    /// yet reached are left as they were, and a total of 0 or less changes nothing. Example: total
    /// 35 with number_Cheap 1 gives sliders 1 and 2 full, slider 3 at 35, button 1 active and
    /// button 0 off.
    /// </summary>
    public void Resert_Got_Cheap()
    {
        // First tier, with only reward 0 reachable. A total of 1 still enters here, but Unity's
        // Slider clamps its value into range, so it shows at the minimum of 2.
        if (dollar_Buoght > 0 && dollar_Buoght < 10)
        {
            dollar_Bought_Slider_1.minValue = 2f;
            dollar_Bought_Slider_1.maxValue = 10f;
            dollar_Bought_Slider_1.value = (float)dollar_Buoght;
            // number_Cheap counts the rewards already claimed, so 0 means reward 0 is waiting. Any
            // other value, including a negative one, falls to default and locks the button.
            switch (number_Cheap)
            {
                case 0:
                    // Every branch sets the same opaque white, so the image tint never shows the
                    // claim state; only the button's enabled flag and the Cheap_Active animator
                    // bool differ between branches.
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = true;
                    cheap_Animator[0].SetBool("Cheap_Active", true);
                    break;

                default:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = false;
                    cheap_Animator[0].SetBool("Cheap_Active", false);
                    break;
            }
        }

        // Second tier: slider 1 is pinned full at 10 and slider 2 tracks the total, so buttons 0
        // and 1 can be reached.
        if (dollar_Buoght >= 10 && dollar_Buoght < 30)
        {
            dollar_Bought_Slider_1.minValue = 2f;
            dollar_Bought_Slider_1.maxValue = 10f;
            dollar_Bought_Slider_1.value = 10f;
            // Slider 2 spans 10 to 30, so a total of 20 shows it half full.
            dollar_Bought_Slider_2.minValue = 10f;
            dollar_Bought_Slider_2.maxValue = 30f;
            dollar_Bought_Slider_2.value = (float)dollar_Buoght;
            switch (number_Cheap)
            {
                case 0:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = true;
                    cheap_Animator[0].SetBool("Cheap_Active", true);
                    break;

                // One reward claimed, so the first button is disabled and the second is offered.
                case 1:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = false;
                    cheap_Animator[0].SetBool("Cheap_Active", false);

                    set_Cheap_Image[1].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[1].enabled = true;
                    cheap_Animator[1].SetBool("Cheap_Active", true);
                    break;

                // Here a number_Cheap of 2 or more means both reachable rewards are claimed, so
                // both are locked. Button 2 is not touched until the total reaches 30.
                default:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = false;
                    cheap_Animator[0].SetBool("Cheap_Active", false);

                    set_Cheap_Image[1].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[1].enabled = false;
                    cheap_Animator[1].SetBool("Cheap_Active", false);
                    break;
            }
        }

        // Third tier: sliders 1 and 2 are full and slider 3 shows a total between 30 and 99.
        if (dollar_Buoght >= 30 && dollar_Buoght < 100)
        {
            dollar_Bought_Slider_1.minValue = 2f;
            dollar_Bought_Slider_1.maxValue = 10f;
            dollar_Bought_Slider_1.value = 10f;
            dollar_Bought_Slider_2.minValue = 10f;
            dollar_Bought_Slider_2.maxValue = 30f;
            dollar_Bought_Slider_2.value = 30f;
            dollar_Bought_Slider_3.minValue = 30f;
            dollar_Bought_Slider_3.maxValue = 100f;
            // The int total is cast to float for the slider; for example, 65 sits halfway along
            // the 30 to 100 range.
            dollar_Bought_Slider_3.value = (float)dollar_Buoght;
            switch (number_Cheap)
            {
                case 0:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = true;
                    cheap_Animator[0].SetBool("Cheap_Active", true);
                    break;

                case 1:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = false;
                    cheap_Animator[0].SetBool("Cheap_Active", false);

                    set_Cheap_Image[1].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[1].enabled = true;
                    cheap_Animator[1].SetBool("Cheap_Active", true);
                    break;

                case 2:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = false;
                    cheap_Animator[0].SetBool("Cheap_Active", false);

                    set_Cheap_Image[1].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[1].enabled = false;
                    cheap_Animator[1].SetBool("Cheap_Active", false);

                    set_Cheap_Image[2].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[2].enabled = true;
                    cheap_Animator[2].SetBool("Cheap_Active", true);
                    break;

                // Default covers 3 or more claims, and negatives. Button 3 stays untouched because
                // the total is still under 100.
                default:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = false;
                    cheap_Animator[0].SetBool("Cheap_Active", false);

                    set_Cheap_Image[1].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[1].enabled = false;
                    cheap_Animator[1].SetBool("Cheap_Active", false);

                    set_Cheap_Image[2].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[2].enabled = false;
                    cheap_Animator[2].SetBool("Cheap_Active", false);
                    break;
            }
        }

        // The top tier has no upper bound. All three sliders are pinned full, so any total above
        // 100 looks the same as 100.
        if (dollar_Buoght >= 100)
        {
            dollar_Bought_Slider_1.minValue = 2f;
            dollar_Bought_Slider_1.maxValue = 10f;
            dollar_Bought_Slider_1.value = 10f;
            dollar_Bought_Slider_2.minValue = 10f;
            dollar_Bought_Slider_2.maxValue = 30f;
            dollar_Bought_Slider_2.value = 30f;
            dollar_Bought_Slider_3.minValue = 30f;
            dollar_Bought_Slider_3.maxValue = 100f;
            dollar_Bought_Slider_3.value = 100f;

            switch (number_Cheap)
            {
                case 0:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = true;
                    cheap_Animator[0].SetBool("Cheap_Active", true);
                    break;

                case 1:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = false;
                    cheap_Animator[0].SetBool("Cheap_Active", false);

                    set_Cheap_Image[1].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[1].enabled = true;
                    cheap_Animator[1].SetBool("Cheap_Active", true);
                    break;

                case 2:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = false;
                    cheap_Animator[0].SetBool("Cheap_Active", false);

                    set_Cheap_Image[1].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[1].enabled = false;
                    cheap_Animator[1].SetBool("Cheap_Active", false);

                    set_Cheap_Image[2].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[2].enabled = true;
                    cheap_Animator[2].SetBool("Cheap_Active", true);
                    break;

                // In this tier all four rewards are reachable. Once the fourth is claimed,
                // number_Cheap is 4 and default locks every button.
                case 3:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = false;
                    cheap_Animator[0].SetBool("Cheap_Active", false);

                    set_Cheap_Image[1].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[1].enabled = false;
                    cheap_Animator[1].SetBool("Cheap_Active", false);

                    set_Cheap_Image[2].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[2].enabled = false;
                    cheap_Animator[2].SetBool("Cheap_Active", false);

                    set_Cheap_Image[3].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[3].enabled = true;
                    cheap_Animator[3].SetBool("Cheap_Active", true);
                    break;

                default:
                    set_Cheap_Image[0].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[0].enabled = false;
                    cheap_Animator[0].SetBool("Cheap_Active", false);

                    set_Cheap_Image[1].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[1].enabled = false;
                    cheap_Animator[1].SetBool("Cheap_Active", false);

                    set_Cheap_Image[2].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[2].enabled = false;
                    cheap_Animator[2].SetBool("Cheap_Active", false);

                    set_Cheap_Image[3].color = new Color(1f, 1f, 1f, 1f);
                    cheap_Button[3].enabled = false;
                    cheap_Animator[3].SetBool("Cheap_Active", false);
                    break;
            }
        }
    }

    /// <summary>
    /// Marks one reward claimed (number_Cheap 1) and grants 5000 balls. number_Cheap is set before
    /// Resert_Got_Cheap runs, so the refresh disables the claimed button and enables the next one
    /// if its tier is reached. For example, with a total of 12 the second tier's case 1 runs and
    /// button 1 becomes active.
    /// </summary>
    public void Cheap_1()
    {
        number_Cheap = 1;
        Resert_Got_Cheap();
        // GET_CHEAP is written right after the UI refresh, so the claim count is restored with the
        // other totals on a later run.
        PlayerPrefs.SetInt("GET_CHEAP", number_Cheap);
        total_Ball_Value += 5000;
        total_Ball.text = "" + total_Ball_Value;
        // Notice slots are used in turn: write the text, trigger its Active animation, then
        // advance the index and wrap it to 0 at the array length. With 3 slots the order is 0, 1,
        // 2, 0.
        notice_Text_Text[score_notice_Text].text = "+ " + 5000 + " Balls";
        notice_Text_Ani[score_notice_Text].SetTrigger("Active");
        score_notice_Text++;
        if (score_notice_Text >= notice_Text_Text.Length)
        {
            score_notice_Text = 0;
        }
        // TOTAL_BALL is written after the field and label are updated, and Save flushes
        // PlayerPrefs to disk at once instead of waiting for the app to quit.
        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();

        // Calling Stop before Play restarts the clip from its start, even if an earlier action is
        // still playing it.
        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Same flow as Cheap_1, with number_Cheap 2 and 12000 balls.
    /// </summary>
    public void Cheap_2()
    {
        number_Cheap = 2;
        Resert_Got_Cheap();
        PlayerPrefs.SetInt("GET_CHEAP", number_Cheap);
        total_Ball_Value += 12000;
        total_Ball.text = "" + total_Ball_Value;
        notice_Text_Text[score_notice_Text].text = "+ " + 12000 + " Balls";
        notice_Text_Ani[score_notice_Text].SetTrigger("Active");
        score_notice_Text++;
        if (score_notice_Text >= notice_Text_Text.Length)
        {
            score_notice_Text = 0;
        }

        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();

        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();        
    }

    /// <summary>
    /// Same flow with number_Cheap 3 and 30000 balls. The next button, index 3, is enabled only if
    /// the total is 100 or more; below that, default locks buttons 0 to 2.
    /// </summary>
    public void Cheap_3()
    {
        number_Cheap = 3;
        Resert_Got_Cheap();
        PlayerPrefs.SetInt("GET_CHEAP", number_Cheap);
        total_Ball_Value += 30000;
        total_Ball.text = "" + total_Ball_Value;
        notice_Text_Text[score_notice_Text].text = "+ " + 30000 + " Balls";
        notice_Text_Ani[score_notice_Text].SetTrigger("Active");
        score_notice_Text++;
        if (score_notice_Text >= notice_Text_Text.Length)
        {
            score_notice_Text = 0;
        }

        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();

        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play(); 
    }

    /// <summary>
    /// Final claim: number_Cheap 4 falls to the default case in every tier, so all reward buttons
    /// in the reached tier are locked, and 80000 balls are granted.
    /// </summary>
    public void Cheap_4()
    {
        number_Cheap = 4;
        Resert_Got_Cheap();
        PlayerPrefs.SetInt("GET_CHEAP", number_Cheap);
        total_Ball_Value += 80000;
        total_Ball.text = "" + total_Ball_Value;
        notice_Text_Text[score_notice_Text].text = "+ " + 80000 + " Balls";
        notice_Text_Ani[score_notice_Text].SetTrigger("Active");
        score_notice_Text++;
        if (score_notice_Text >= notice_Text_Text.Length)
        {
            score_notice_Text = 0;
        }

        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();

        audi.clip = audio_Clip[1];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Adds to the purchase total, refreshes the reward track so a newly crossed threshold can open
    /// its button, then saves TOTAL_DOLLA. Example: a total of 8 with nothing claimed becomes 11
    /// and moves to the second tier, and button 0 stays active until it is claimed.
    /// </summary>
    public void Buy_2_Dollar()
    {
        dollar_Buoght = dollar_Buoght + 3;
        Resert_Got_Cheap();
        PlayerPrefs.SetInt("TOTAL_DOLLA", dollar_Buoght);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Same refresh-and-save sequence with a step of 5.
    /// </summary>
    public void Buy_5_Dollar()
    {
        dollar_Buoght = dollar_Buoght + 5;
        Resert_Got_Cheap();
        PlayerPrefs.SetInt("TOTAL_DOLLA", dollar_Buoght);
        PlayerPrefs.Save();
    }

    public void Buy_10_Dollar()
    {
        dollar_Buoght = dollar_Buoght + 10;
        Resert_Got_Cheap();
        PlayerPrefs.SetInt("TOTAL_DOLLA", dollar_Buoght);
        PlayerPrefs.Save();
    }

    public void Buy_20_Dollar()
    {
        dollar_Buoght = dollar_Buoght + 20;
        Resert_Got_Cheap();
        PlayerPrefs.SetInt("TOTAL_DOLLA", dollar_Buoght);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// The largest step: from a total of 50 or more, a single call reaches the top tier at 100.
    /// </summary>
    public void Buy_50_Dollar()
    {
        dollar_Buoght = dollar_Buoght + 50;
        Resert_Got_Cheap();
        PlayerPrefs.SetInt("TOTAL_DOLLA", dollar_Buoght);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Spends 1000 balls for 20 points, a rate of 50 balls per point. With fewer than 1000 balls
    /// nothing happens at all: no deduction, message or sound.
    /// </summary>
    public void Buy_20_Points()
    {
        if (total_Ball_Value >= 1000)
        {
            total_Ball_Value -= 1000;
            total_Ball.text = "" + total_Ball_Value;
            // These calls run after the deduction, so anything they read from total_Ball_Value
            // already reflects it.
            Check_LockButton_TotalGold();
            Set_Upgrades_Selected_SY();

            // Points are added only after the ball-side refresh. Both totals are written together
            // and then saved with one Save call.
            total_Point_Value += 20;
            total_Point.text = "" + total_Point_Value;
            notice_Text_Text[score_notice_Text].text = "+ " + 20 + " Points";
            notice_Text_Ani[score_notice_Text].SetTrigger("Active");
            score_notice_Text++;
            if (score_notice_Text >= notice_Text_Text.Length)
            {
                score_notice_Text = 0;
            }
            PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
            PlayerPrefs.SetInt("TOTAL_POINT", total_Point_Value);
            PlayerPrefs.Save();

            audi.clip = audio_Clip[1];
            audi.Stop();
            audi.Play();
        }
    }

    /// <summary>
    /// Bulk rate of 4900 balls for 100 points, which is 49 balls per point against 50 for the
    /// 20-point pack.
    /// </summary>
    public void Buy_100_Points()
    {
        if (total_Ball_Value >= 4900)
        {
            total_Ball_Value -= 4900;
            total_Ball.text = "" + total_Ball_Value;
            Check_LockButton_TotalGold();
            Set_Upgrades_Selected_SY();

            total_Point_Value += 100;
            total_Point.text = "" + total_Point_Value;

            notice_Text_Text[score_notice_Text].text = "+ " + 100 + " Points";
            notice_Text_Ani[score_notice_Text].SetTrigger("Active");
            score_notice_Text++;
            if (score_notice_Text >= notice_Text_Text.Length)
            {
                score_notice_Text = 0;
            }
            PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
            PlayerPrefs.SetInt("TOTAL_POINT", total_Point_Value);
            PlayerPrefs.Save();

            audi.clip = audio_Clip[1];
            audi.Stop();
            audi.Play();
        }
    }

    /// <summary>
    /// 9500 balls for 200 points, or 47.5 balls per point. Because the guard equals the cost, a
    /// positive balance stays zero or above after the deduction.
    /// </summary>
    public void Buy_200_Points()
    {
        if (total_Ball_Value >= 9500)
        {
            total_Ball_Value -= 9500;
            total_Ball.text = "" + total_Ball_Value;
            Check_LockButton_TotalGold();
            Set_Upgrades_Selected_SY();

            total_Point_Value += 200;
            total_Point.text = "" + total_Point_Value;

            notice_Text_Text[score_notice_Text].text = "+ " + 200 + " Points";
            notice_Text_Ani[score_notice_Text].SetTrigger("Active");
            score_notice_Text++;
            if (score_notice_Text >= notice_Text_Text.Length)
            {
                score_notice_Text = 0;
            }

            PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
            PlayerPrefs.SetInt("TOTAL_POINT", total_Point_Value);
            PlayerPrefs.Save();

            audi.clip = audio_Clip[1];
            audi.Stop();
            audi.Play();
        }
    }

    /// <summary>
    /// Converts 2000 balls into 500 DPs (4 balls per DP) with the same guard-and-refresh pattern as
    /// the point packs. TOTAL_DP is written alongside TOTAL_BALL before the save.
    /// </summary>
    public void Trans_500_Duel()
    {
        if (total_Ball_Value >= 2000)
        {
            total_Ball_Value -= 2000;
            total_Ball.text = "" + total_Ball_Value;
            Check_LockButton_TotalGold();
            Set_Upgrades_Selected_SY();

            total_DP_Value += 500;
            total_DP.text = "" + total_DP_Value;

            notice_Text_Text[score_notice_Text].text = "+ " + 500 + " DPs";
            notice_Text_Ani[score_notice_Text].SetTrigger("Active");
            score_notice_Text++;
            if (score_notice_Text >= notice_Text_Text.Length)
            {
                score_notice_Text = 0;
            }

            PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
            PlayerPrefs.SetInt("TOTAL_DP", total_DP_Value);
            PlayerPrefs.Save();

            audi.clip = audio_Clip[1];
            audi.Stop();
            audi.Play();
        }
    }

    /// <summary>
    /// Grants a balls and steps the purchase total by the tier chosen with b. Only b values 2, 5,
    /// 10, 20 and 50 touch dollar_Buoght; any other b still grants the balls but leaves the reward
    /// track unchanged. Example: with a 1000 and b 5, the total rises by 5, the track is refreshed,
    /// and then 1000 balls are added.
    /// </summary>
    public void Purchasing_Gem(int a, int b)
    {
        switch (b)
        {
            case 2:
                Buy_2_Dollar();
                break;

            case 5:
                Buy_5_Dollar();
                break;

            case 10:
                Buy_10_Dollar();
                break;

            case 20:
                Buy_20_Dollar();
                break;

            case 50:
                Buy_50_Dollar();
                break;

            default:
                break;
        }

        // The notice is shown before the balls are added, and no sound is played. The Buy_ call
        // above has already saved once, so this second Save covers the new TOTAL_BALL.
        notice_Text_Text[score_notice_Text].text = "+ " + a + " Balls";
        notice_Text_Ani[score_notice_Text].SetTrigger("Active");
        score_notice_Text++;
        if (score_notice_Text >= notice_Text_Text.Length)
        {
            score_notice_Text = 0;
        }

        total_Ball_Value += a;
        total_Ball.text = "" + total_Ball_Value;
        PlayerPrefs.SetInt("TOTAL_BALL", total_Ball_Value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Selects the fighter in slot 0. number_Character is set before Load_Player_Charater and
    /// Start_SetUp_Ability are called, so both run with the new value.
    /// </summary>
    public void Add_Goku_Abbility()
    {
        number_Character = (int)CHARACTER_ID.GOKU;
        Load_Player_Charater();
        Start_SetUp_Ability();
        // Indices 0 to 12 are addressed, so the array needs at least 13 entries. The chosen
        // fighter's own button is disabled so it cannot be picked again while active, and every
        // other button is re-enabled.
        selec_Character_Button[0].enabled = false;
        selec_Character_Button[1].enabled = true;
        selec_Character_Button[2].enabled = true;
        selec_Character_Button[3].enabled = true;
        selec_Character_Button[4].enabled = true;
        selec_Character_Button[5].enabled = true;
        selec_Character_Button[6].enabled = true;
        selec_Character_Button[7].enabled = true;
        selec_Character_Button[8].enabled = true;
        selec_Character_Button[9].enabled = true;
        selec_Character_Button[10].enabled = true;
        selec_Character_Button[11].enabled = true;
        selec_Character_Button[12].enabled = true;
        // These checks come after the blanket re-enable, so whatever they set is applied last.
        Check_LockButton_TotalGold ();
        Check_LockButton_Total_Point();

        // Only the selected-effect component matching the chosen slot stays enabled.
        character_Selected_Effect[0].enabled = true;
        character_Selected_Effect[1].enabled = false;
        character_Selected_Effect[2].enabled = false;
        character_Selected_Effect[3].enabled = false;
        character_Selected_Effect[4].enabled = false;
        character_Selected_Effect[5].enabled = false;
        character_Selected_Effect[6].enabled = false;
        character_Selected_Effect[7].enabled = false;
        character_Selected_Effect[8].enabled = false;
        character_Selected_Effect[9].enabled = false;
        character_Selected_Effect[10].enabled = false;
        character_Selected_Effect[11].enabled = false;
        character_Selected_Effect[12].enabled = false;

        End_Incre_Ability_Fun();
        // The click sound plays only when is_Load_Audio is true, so this path runs silently when
        // the flag is false.
        if (is_Load_Audio == true)
        {
            audi.clip = audio_Clip[1];
            audi.Stop();
            audi.Play();
        }
    }

    /// <summary>
    /// Same sequence for slot 1: its button is the only one disabled and its effect the only one
    /// shown.
    /// </summary>
    public void Add_Vegita_Abbility()
    {
        number_Character = (int)CHARACTER_ID.VEGITA;
        Load_Player_Charater();
        Start_SetUp_Ability();
        selec_Character_Button[0].enabled = true;
        selec_Character_Button[1].enabled = false;
        selec_Character_Button[2].enabled = true;
        selec_Character_Button[3].enabled = true;
        selec_Character_Button[4].enabled = true;
        selec_Character_Button[5].enabled = true;
        selec_Character_Button[6].enabled = true;
        selec_Character_Button[7].enabled = true;
        selec_Character_Button[8].enabled = true;
        selec_Character_Button[9].enabled = true;
        selec_Character_Button[10].enabled = true;
        selec_Character_Button[11].enabled = true;
        selec_Character_Button[12].enabled = true;
        Check_LockButton_TotalGold();
        Check_LockButton_Total_Point();

        character_Selected_Effect[0].enabled = false;
        character_Selected_Effect[1].enabled = true;
        character_Selected_Effect[2].enabled = false;
        character_Selected_Effect[3].enabled = false;
        character_Selected_Effect[4].enabled = false;
        character_Selected_Effect[5].enabled = false;
        character_Selected_Effect[6].enabled = false;
        character_Selected_Effect[7].enabled = false;
        character_Selected_Effect[8].enabled = false;
        character_Selected_Effect[9].enabled = false;
        character_Selected_Effect[10].enabled = false;
        character_Selected_Effect[11].enabled = false;
        character_Selected_Effect[12].enabled = false;

        End_Incre_Ability_Fun();
        if (is_Load_Audio == true)
        {
            audi.clip = audio_Clip[1];
            audi.Stop();
            audi.Play();
        }
    }

    /// <summary>
    /// Same sequence for slot 2, with only button 2 disabled and only effect 2 shown.
    /// </summary>
    public void Add_Futune_Trunks_Abbility()
    {
        number_Character = (int)CHARACTER_ID.TRUNKS;
        Load_Player_Charater();
        Start_SetUp_Ability();
        selec_Character_Button[0].enabled = true;
        selec_Character_Button[1].enabled = true;
        selec_Character_Button[2].enabled = false;
        selec_Character_Button[3].enabled = true;
        selec_Character_Button[4].enabled = true;
        selec_Character_Button[5].enabled = true;
        selec_Character_Button[6].enabled = true;
        selec_Character_Button[7].enabled = true;
        selec_Character_Button[8].enabled = true;
        selec_Character_Button[9].enabled = true;
        selec_Character_Button[10].enabled = true;
        selec_Character_Button[11].enabled = true;
        selec_Character_Button[12].enabled = true;
        Check_LockButton_TotalGold();
        Check_LockButton_Total_Point();

        character_Selected_Effect[0].enabled = false;
        character_Selected_Effect[1].enabled = false;
        character_Selected_Effect[2].enabled = true;
        character_Selected_Effect[3].enabled = false;
        character_Selected_Effect[4].enabled = false;
        character_Selected_Effect[5].enabled = false;
        character_Selected_Effect[6].enabled = false;
        character_Selected_Effect[7].enabled = false;
        character_Selected_Effect[8].enabled = false;
        character_Selected_Effect[9].enabled = false;
        character_Selected_Effect[10].enabled = false;
        character_Selected_Effect[11].enabled = false;
        character_Selected_Effect[12].enabled = false;

        End_Incre_Ability_Fun();
        if (is_Load_Audio == true)
        {
            audi.clip = audio_Clip[1];
            audi.Stop();
            audi.Play();
        }
    }

    /// <summary>
    /// Same sequence for slot 3. Across these four methods, slots 4 to 12 are only ever re-enabled
    /// and their effects only ever hidden.
    /// </summary>
    public void Add_Gohan_Abbility()
    {
        number_Character = (int)CHARACTER_ID.GOHAN;
        Load_Player_Charater();
        Start_SetUp_Ability();
        selec_Character_Button[0].enabled = true;
        selec_Character_Button[1].enabled = true;
        selec_Character_Button[2].enabled = true;
        selec_Character_Button[3].enabled = false;
        selec_Character_Button[4].enabled = true;
        selec_Character_Button[5].enabled = true;
        selec_Character_Button[6].enabled = true;
        selec_Character_Button[7].enabled = true;
        selec_Character_Button[8].enabled = true;
        selec_Character_Button[9].enabled = true;
        selec_Character_Button[10].enabled = true;
        selec_Character_Button[11].enabled = true;
        selec_Character_Button[12].enabled = true;
        Check_LockButton_TotalGold();
        Check_LockButton_Total_Point();

        character_Selected_Effect[0].enabled = false;
        character_Selected_Effect[1].enabled = false;
        character_Selected_Effect[2].enabled = false;
        character_Selected_Effect[3].enabled = true;
        character_Selected_Effect[4].enabled = false;
        character_Selected_Effect[5].enabled = false;
        character_Selected_Effect[6].enabled = false;
        character_Selected_Effect[7].enabled = false;
        character_Selected_Effect[8].enabled = false;
        character_Selected_Effect[9].enabled = false;
        character_Selected_Effect[10].enabled = false;
        character_Selected_Effect[11].enabled = false;
        character_Selected_Effect[12].enabled = false;

        End_Incre_Ability_Fun();
        if (is_Load_Audio == true)
        {
            audi.clip = audio_Clip[1];
            audi.Stop();
            audi.Play();
        }
    }
}
