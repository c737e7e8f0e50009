/*
 * Fills the Saiyan-transformation row of the upgrade shop for whichever character is selected.
 * AddLevel_Saiya reads number_Character and current_Saiya_Level. It then writes the row's label,
 * price text and numeric price into index 3 of the shared shop arrays, sets three stat lines,
 * tints two effect graphics, toggles a lightning object and swaps an icon. Every value comes from
 * hard-coded tables inside nested switch statements, not from a formula. Characters whose id sorts
 * below B_GOKU share one table and differ only in which icon array is read. Each later character
 * has its own table, in which level 0 previews the top tier.
 */
using UnityEngine;
using UnityEngine.UI;
using GLOBALDEFINE;

public partial class Upgrades_Shop : MonoBehaviour
{
    /// <summary>
    /// Sets every widget of the transformation row from two fields alone, so the row only stays in
    /// step if this runs again after number_Character or current_Saiya_Level changes. It returns
    /// nothing, and need_Ball_Value[3] is the only value it writes that is not a UI object. Control
    /// takes one of two paths. Ids below B_GOKU go through a level switch whose cases share stats
    /// across four characters and pick the icon with an inner character switch. Other ids go
    /// through a character switch whose cases each hold their own level switch.
    /// increase_Ability_Text, need_Ball_Text and need_Ball_Value each need at least four elements.
    /// </summary>
    private void AddLevel_Saiya()
    {
        // The split depends on the numeric order of CHARACTER_ID. GOKU, VEGITA, TRUNKS and GOHAN
        // must all have values below B_GOKU, and every character with its own table must be B_GOKU
        // or above. A new id placed below B_GOKU would take the shared path. There the level cases
        // still set label, price, stats, tint and lightning, but the inner icon switch finds no
        // match and up_Saiyan_Image keeps whatever sprite it showed before.
        if (number_Character < (int)CHARACTER_ID.B_GOKU)
        {
            // Shared table for the four base characters, levels 0 to 8. Any other value, including
            // a negative level or one above 8, goes to the default branch, which shows the level-8
            // price, stats, tint and icon. Example: GOHAN at level 3 gets label SSJ-3, price
            // 13000, Dmg X4, HP +4000, Ki 350%, yellow tints, lightning on and
            // sprite_Saiyan_Gohan_Icon[3].
            switch (current_Saiya_Level)
            {
                // Level 0 carries the lowest price anywhere in this method, 500, and the lowest
                // stat strings, Dmg X1 and HP +0. Its tint is pure yellow (RGB 1,1,0), the same as
                // every base level up to 4.
                case 0:
                    // Only slot 3 of increase_Ability_Text is written; slots 0 to 2 are left
                    // untouched. The transformation row therefore lives at index 3 across the
                    // three parallel arrays, and every branch below keeps that index.
                    increase_Ability_Text[3].text = "Base";
                    // need_Ball_Text and need_Ball_Value are written separately, and nothing
                    // derives one from the other. The text carries a leading minus and the same
                    // digits as the number. Changing a price means editing both lines of the case,
                    // here "-500" and 500, or the label and the stored value drift apart.
                    need_Ball_Text[3].text = "-500";
                    need_Ball_Value[3] = 500;
                    // saiyan_Ability_Text is used as three slots: 0 holds the damage multiplier
                    // text, 1 the HP bonus and 2 the Ki percentage, so the array needs at least
                    // three elements. These are display strings only. Nothing in this method
                    // parses them or ties them to need_Ball_Value.
                    saiyan_Ability_Text[0].text = "Dmg: X1";
                    saiyan_Ability_Text[1].text = "HP: +0";
                    saiyan_Ability_Text[2].text = "Ki: 250%";
                    // saiyan_Effect[0] gets the colour at full opacity and saiyan_Effect[1] the
                    // same RGB at alpha 0.5. Every branch in this method keeps that pairing, so a
                    // new tint should change both lines together. saiyan_Effect needs at least two
                    // elements.
                    saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                    saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                    // Lightning stays hidden for base levels 0 and 1 and is switched on from level
                    // 2 upward. Each case sets it explicitly instead of leaving it as it was.
                    // Moving between levels in either direction therefore leaves the object in the
                    // state the new level lists.
                    saiyan_Lightning.SetActive(false);
                    // The stats are shared, but the icon comes from a per-character array indexed
                    // by the level itself, so level n reads element n. Each of the four arrays
                    // therefore needs at least nine sprites, indices 0 to 8, or the top levels
                    // raise an index-out-of-range exception. An id below B_GOKU that is none of
                    // these four matches no case here.
                    switch (number_Character)
                    {
                        case (int)CHARACTER_ID.GOKU:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Goku_Icon[0];
                            break;
                        case (int)CHARACTER_ID.VEGITA:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Vegita_Icon[0];
                            break;
                        case (int)CHARACTER_ID.TRUNKS:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Trunks_Icon[0];
                            break;
                        case (int)CHARACTER_ID.GOHAN:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Gohan_Icon[0];
                            break;
                    }
                    break;
                // Level 1: the price rises from 500 to 4000, the damage text doubles to X2, and
                // the first HP bonus, +1000, appears. Tint and lightning are the same as at level
                // 0, so the visible changes are the texts and icon index 1.
                case 1:
                    increase_Ability_Text[3].text = "SSJ-1";
                    need_Ball_Text[3].text = "-4000";
                    need_Ball_Value[3] = 4000;
                    saiyan_Ability_Text[0].text = "Dmg: X2";
                    saiyan_Ability_Text[1].text = "HP: +1000";
                    saiyan_Ability_Text[2].text = "Ki: 300%";
                    saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                    saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                    saiyan_Lightning.SetActive(false);
                    switch (number_Character)
                    {
                        case (int)CHARACTER_ID.GOKU:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Goku_Icon[1];
                            break;
                        case (int)CHARACTER_ID.VEGITA:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Vegita_Icon[1];
                            break;
                        case (int)CHARACTER_ID.TRUNKS:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Trunks_Icon[1];
                            break;
                        case (int)CHARACTER_ID.GOHAN:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Gohan_Icon[1];
                            break;
                    }
                    break;
                // Level 2 is the first base level that turns the lightning on. Its price, 8000, is
                // twice the level-1 price. HP goes to +2500 while Ki stays at 300%, as at level 1.
                case 2:
                    increase_Ability_Text[3].text = "SSJ-2";
                    need_Ball_Text[3].text = "-8000";
                    need_Ball_Value[3] = 8000;
                    saiyan_Ability_Text[0].text = "Dmg: X3";
                    saiyan_Ability_Text[1].text = "HP: +2500";
                    saiyan_Ability_Text[2].text = "Ki: 300%";
                    saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                    saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                    saiyan_Lightning.SetActive(true);
                    switch (number_Character)
                    {
                        case (int)CHARACTER_ID.GOKU:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Goku_Icon[2];
                            break;
                        case (int)CHARACTER_ID.VEGITA:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Vegita_Icon[2];
                            break;
                        case (int)CHARACTER_ID.TRUNKS:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Trunks_Icon[2];
                            break;
                        case (int)CHARACTER_ID.GOHAN:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Gohan_Icon[2];
                            break;
                    }
                    break;
                // Level 3: 13000, Dmg X4, HP +4000, Ki 350%. From here the base price climbs in
                // steps of 5000, 6000, 6000 and 5000, reaching 35000 at level 7.
                case 3:
                    increase_Ability_Text[3].text = "SSJ-3";
                    need_Ball_Text[3].text = "-13000";
                    need_Ball_Value[3] = 13000;
                    saiyan_Ability_Text[0].text = "Dmg: X4";
                    saiyan_Ability_Text[1].text = "HP: +4000";
                    saiyan_Ability_Text[2].text = "Ki: 350%";
                    saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                    saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                    saiyan_Lightning.SetActive(true);
                    switch (number_Character)
                    {
                        case (int)CHARACTER_ID.GOKU:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Goku_Icon[3];
                            break;
                        case (int)CHARACTER_ID.VEGITA:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Vegita_Icon[3];
                            break;
                        case (int)CHARACTER_ID.TRUNKS:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Trunks_Icon[3];
                            break;
                        case (int)CHARACTER_ID.GOHAN:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Gohan_Icon[3];
                            break;
                    }
                    break;
                // Level 4 is the last base level drawn in yellow; level 5 changes the tint. Ki
                // rises to 400% here and stays at 400% through level 6.
                case 4:
                    increase_Ability_Text[3].text = "SSJ-4";
                    need_Ball_Text[3].text = "-18000";
                    need_Ball_Value[3] = 18000;
                    saiyan_Ability_Text[0].text = "Dmg: X5";
                    saiyan_Ability_Text[1].text = "HP: +7000";
                    saiyan_Ability_Text[2].text = "Ki: 400%";
                    saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                    saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                    saiyan_Lightning.SetActive(true);
                    switch (number_Character)
                    {
                        case (int)CHARACTER_ID.GOKU:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Goku_Icon[4];
                            break;
                        case (int)CHARACTER_ID.VEGITA:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Vegita_Icon[4];
                            break;
                        case (int)CHARACTER_ID.TRUNKS:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Trunks_Icon[4];
                            break;
                        case (int)CHARACTER_ID.GOHAN:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Gohan_Icon[4];
                            break;
                    }
                    break;
                // Level 5 switches both effect graphics to red (RGB 1,0,0) and keeps the
                // half-alpha pairing. The damage text reaches X6 and the price 24000.
                case 5:
                    increase_Ability_Text[3].text = "SSJ-God";
                    need_Ball_Text[3].text = "-24000";
                    need_Ball_Value[3] = 24000;
                    saiyan_Ability_Text[0].text = "Dmg: X6";
                    saiyan_Ability_Text[1].text = "HP: +11000";
                    saiyan_Ability_Text[2].text = "Ki: 400%";
                    saiyan_Effect[0].color = new Color(1f, 0f, 0f, 1f);
                    saiyan_Effect[1].color = new Color(1f, 0f, 0f, 0.5f);
                    saiyan_Lightning.SetActive(true);
                    switch (number_Character)
                    {
                        case (int)CHARACTER_ID.GOKU:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Goku_Icon[5];
                            break;
                        case (int)CHARACTER_ID.VEGITA:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Vegita_Icon[5];
                            break;
                        case (int)CHARACTER_ID.TRUNKS:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Trunks_Icon[5];
                            break;
                        case (int)CHARACTER_ID.GOHAN:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Gohan_Icon[5];
                            break;
                    }
                    break;
                // Level 6 uses pure blue (RGB 0,0,1) for the tint. The price is 30000 and HP is
                // +15000. Lightning stays on, as it does for every base level from 2.
                case 6:
                    increase_Ability_Text[3].text = "SSJ-Blue";
                    need_Ball_Text[3].text = "-30000";
                    need_Ball_Value[3] = 30000;
                    saiyan_Ability_Text[0].text = "Dmg: X7";
                    saiyan_Ability_Text[1].text = "HP: +15000";
                    saiyan_Ability_Text[2].text = "Ki: 400%";
                    saiyan_Effect[0].color = new Color(0f, 0f, 1f, 1f);
                    saiyan_Effect[1].color = new Color(0f, 0f, 1f, 0.5f);
                    saiyan_Lightning.SetActive(true);
                    switch (number_Character)
                    {
                        case (int)CHARACTER_ID.GOKU:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Goku_Icon[6];
                            break;
                        case (int)CHARACTER_ID.VEGITA:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Vegita_Icon[6];
                            break;
                        case (int)CHARACTER_ID.TRUNKS:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Trunks_Icon[6];
                            break;
                        case (int)CHARACTER_ID.GOHAN:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Gohan_Icon[6];
                            break;
                    }
                    break;
                // Level 7 is the first base level tinted white (RGB 1,1,1), a tint that level 8
                // and the default keep. Ki rises to 450% and the price to 35000, the last numeric
                // base price.
                case 7:
                    increase_Ability_Text[3].text = "SSJ-UI";
                    need_Ball_Text[3].text = "-35000";
                    need_Ball_Value[3] = 35000;
                    saiyan_Ability_Text[0].text = "Dmg: X8";
                    saiyan_Ability_Text[1].text = "HP: +20000";
                    saiyan_Ability_Text[2].text = "Ki: 450%";
                    saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                    saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                    saiyan_Lightning.SetActive(true);
                    switch (number_Character)
                    {
                        case (int)CHARACTER_ID.GOKU:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Goku_Icon[7];
                            break;
                        case (int)CHARACTER_ID.VEGITA:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Vegita_Icon[7];
                            break;
                        case (int)CHARACTER_ID.TRUNKS:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Trunks_Icon[7];
                            break;
                        case (int)CHARACTER_ID.GOHAN:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Gohan_Icon[7];
                            break;
                    }
                    break;
                // Level 8 is the top base tier. The price text becomes the word Max instead of a
                // negative number. need_Ball_Value is set to 99999999, the same figure every Max
                // and Fusion row in this method uses. The damage text goes from X8 straight to
                // X10.
                case 8:
                    increase_Ability_Text[3].text = "SSJ-MUI";
                    need_Ball_Text[3].text = "Max";
                    need_Ball_Value[3] = 99999999;
                    saiyan_Ability_Text[0].text = "Dmg: X10";
                    saiyan_Ability_Text[1].text = "HP: +25000";
                    saiyan_Ability_Text[2].text = "Ki: 500%";
                    saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                    saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                    saiyan_Lightning.SetActive(true);
                    switch (number_Character)
                    {
                        case (int)CHARACTER_ID.GOKU:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Goku_Icon[8];
                            break;
                        case (int)CHARACTER_ID.VEGITA:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Vegita_Icon[8];
                            break;
                        case (int)CHARACTER_ID.TRUNKS:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Trunks_Icon[8];
                            break;
                        case (int)CHARACTER_ID.GOHAN:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Gohan_Icon[8];
                            break;
                    }
                    break;
                // Fallback for any level outside 0 to 8. It repeats level 8's price, stat strings,
                // white tint, lightning and icon index 8. An overrun or negative
                // current_Saiya_Level therefore still gets a top-tier row instead of keeping
                // values from an earlier call.
                default:
                    increase_Ability_Text[3].text = "SSJ_MUI";
                    need_Ball_Text[3].text = "Max";
                    need_Ball_Value[3] = 99999999;
                    saiyan_Ability_Text[0].text = "Dmg: X10";
                    saiyan_Ability_Text[1].text = "HP: +25000";
                    saiyan_Ability_Text[2].text = "Ki: 500%";
                    saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                    saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                    saiyan_Lightning.SetActive(true);
                    switch (number_Character)
                    {
                        case (int)CHARACTER_ID.GOKU:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Goku_Icon[8];
                            break;
                        case (int)CHARACTER_ID.VEGITA:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Vegita_Icon[8];
                            break;
                        case (int)CHARACTER_ID.TRUNKS:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Trunks_Icon[8];
                            break;
                        case (int)CHARACTER_ID.GOHAN:
                            up_Saiyan_Image.sprite = sprite_Saiyan_Gohan_Icon[8];
                            break;
                    }
                    break;
            }
        }
        else
        {
            // Each character from B_GOKU on has its own level table here. This switch has no
            // default. An id not listed below falls through with nothing written, so label, price,
            // stats, tints, lightning and icon all keep whatever an earlier call set.
            switch (number_Character)
            {
                // B_GOKU runs levels 0 to 9. Level 0 shows an unlock row. Levels 1 to 9 map to
                // icons 0 to 8, one index below the level, and level 0 uses icon 9, so
                // sprite_BlackGo_Icon needs ten entries. Example: level 3 gives label SSJ-2, price
                // 10000, Dmg X4, HP +3500, lightning on and sprite_BlackGo_Icon[2].
                case (int)CHARACTER_ID.B_GOKU:
                    switch (current_Saiya_Level)
                    {
                        // Level 0 shows the unlock price, 20000, beside the stats of the top tier,
                        // level 9 (Dmg X12, HP +30000, Ki 500%), with lightning on and the last
                        // icon. Because level 0 is its own case, the icon index here is not level
                        // minus one as it is for every later B_GOKU level.
                        case 0:
                            increase_Ability_Text[3].text = "Unlock B-GOK";
                            need_Ball_Text[3].text = "-20000";
                            need_Ball_Value[3] = 20000;
                            saiyan_Ability_Text[0].text = "Dmg: X12";
                            saiyan_Ability_Text[1].text = "HP: +30000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[9];
                            break;
                        // Level 1 is the base form at 3000. B_GOKU levels 1 and 2 are the only
                        // ones in its table with the lightning off, while the unlock row above has
                        // it on.
                        case 1:
                            increase_Ability_Text[3].text = "Base";
                            need_Ball_Text[3].text = "-3000";
                            need_Ball_Value[3] = 3000;
                            saiyan_Ability_Text[0].text = "Dmg: X2";
                            saiyan_Ability_Text[1].text = "HP: +500";
                            saiyan_Ability_Text[2].text = "Ki: 350%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(false);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[0];
                            break;
                        // Level 2: 6000, Dmg X3, HP +1500. Each named form here shows one damage
                        // step more than the same name in the shared table. For example, SSJ-1
                        // reads X3 here against X2 for the shared level-1 row.
                        case 2:
                            increase_Ability_Text[3].text = "SSJ-1";
                            need_Ball_Text[3].text = "-6000";
                            need_Ball_Value[3] = 6000;
                            saiyan_Ability_Text[0].text = "Dmg: X3";
                            saiyan_Ability_Text[1].text = "HP: +1500";
                            saiyan_Ability_Text[2].text = "Ki: 350%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(false);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[1];
                            break;
                        // Level 3 turns the lightning on, and it stays on for every later B_GOKU
                        // level and the default. The price rises to 10000 and Ki to 400%.
                        case 3:
                            increase_Ability_Text[3].text = "SSJ-2";
                            need_Ball_Text[3].text = "-10000";
                            need_Ball_Value[3] = 10000;
                            saiyan_Ability_Text[0].text = "Dmg: X4";
                            saiyan_Ability_Text[1].text = "HP: +3500";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[2];
                            break;
                        // Level 4: price 15000, Dmg X5, HP +5000. Ki holds at 400% from level 3
                        // through level 5.
                        case 4:
                            increase_Ability_Text[3].text = "SSJ-3";
                            need_Ball_Text[3].text = "-15000";
                            need_Ball_Value[3] = 15000;
                            saiyan_Ability_Text[0].text = "Dmg: X5";
                            saiyan_Ability_Text[1].text = "HP: +5000";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[3];
                            break;
                        // Level 5 costs 20000, the same figure as the unlock row at level 0. The
                        // two cases are independent, so changing one price does not move the
                        // other.
                        case 5:
                            increase_Ability_Text[3].text = "SSJ-4";
                            need_Ball_Text[3].text = "-20000";
                            need_Ball_Value[3] = 20000;
                            saiyan_Ability_Text[0].text = "Dmg: X6";
                            saiyan_Ability_Text[1].text = "HP: +8000";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[4];
                            break;
                        // Level 6 is tinted red (RGB 1,0,0) at 27000, after the yellow of levels 0
                        // to 5. Ki rises to 450% and stays there through level 7.
                        case 6:
                            increase_Ability_Text[3].text = "SSJ-God";
                            need_Ball_Text[3].text = "-27000";
                            need_Ball_Value[3] = 27000;
                            saiyan_Ability_Text[0].text = "Dmg: X7";
                            saiyan_Ability_Text[1].text = "HP: +13000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(1f, 0f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[5];
                            break;
                        // Level 7 is tinted blue (RGB 0,0,1). Its price jumps by 13000 from level
                        // 6, to 40000.
                        case 7:
                            increase_Ability_Text[3].text = "SSJ-Blue";
                            need_Ball_Text[3].text = "-40000";
                            need_Ball_Value[3] = 40000;
                            saiyan_Ability_Text[0].text = "Dmg: X8";
                            saiyan_Ability_Text[1].text = "HP: +18000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(0f, 0f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 0f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[6];
                            break;
                        // Level 8 is the last B_GOKU row with a numeric price, 50000, and the
                        // first one tinted white. Its stat strings equal the shared table's top
                        // tier: Dmg X10, HP +25000, Ki 500%.
                        case 8:
                            increase_Ability_Text[3].text = "SSJ-UI";
                            need_Ball_Text[3].text = "-50000";
                            need_Ball_Value[3] = 50000;
                            saiyan_Ability_Text[0].text = "Dmg: X10";
                            saiyan_Ability_Text[1].text = "HP: +25000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[7];
                            break;
                        // Level 9 is the top tier: Max with 99999999, the same stats the level-0
                        // unlock row previews, and icon 8.
                        case 9:
                            increase_Ability_Text[3].text = "SSJ-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X12";
                            saiyan_Ability_Text[1].text = "HP: +30000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[8];
                            break;
                        // Any B_GOKU level other than 0 to 9, including negative ones, shows
                        // exactly what level 9 shows.
                        default:
                            increase_Ability_Text[3].text = "SSJ-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X12";
                            saiyan_Ability_Text[1].text = "HP: +30000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_BlackGo_Icon[8];
                            break;
                    }
                    break;
                // JJREN runs levels 0 to 4. Levels 1 to 4 read icons 0 to 3 and level 0 reads icon
                // 4, so sprite_Jjren_Icon needs five entries. Levels 0 to 3 are tinted red. Level
                // 4 and the default use gold-orange (RGB 1,0.8,0). Example: level 2 gives label
                // 60% Power, price 80000, Dmg X7, HP +20000 and sprite_Jjren_Icon[1].
                case (int)CHARACTER_ID.JJREN:
                    switch (current_Saiya_Level)
                    {
                        // Unlock row: price 40000 beside the level-4 stats, Dmg X14, HP +50000, Ki
                        // 500%. Unlike level 4 itself, it is tinted red rather than gold.
                        case 0:
                            increase_Ability_Text[3].text = "Unlock J-Ren";
                            need_Ball_Text[3].text = "-40000";
                            need_Ball_Value[3] = 40000;
                            saiyan_Ability_Text[0].text = "Dmg: X14";
                            saiyan_Ability_Text[1].text = "HP: +50000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 0f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Jjren_Icon[4];
                            break;
                        // Level 1 costs 40000, the same as unlocking. Every JJREN case sets the
                        // lightning on, so this table never hides it.
                        case 1:
                            increase_Ability_Text[3].text = "30% Power";
                            need_Ball_Text[3].text = "-40000";
                            need_Ball_Value[3] = 40000;
                            saiyan_Ability_Text[0].text = "Dmg: X3";
                            saiyan_Ability_Text[1].text = "HP: +5000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(1f, 0f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Jjren_Icon[0];
                            break;
                        // Level 2 doubles the price to 80000 and raises the damage text from X3 to
                        // X7. Ki stays at 450% as at level 1.
                        case 2:
                            increase_Ability_Text[3].text = "60% Power";
                            need_Ball_Text[3].text = "-80000";
                            need_Ball_Value[3] = 80000;
                            saiyan_Ability_Text[0].text = "Dmg: X7";
                            saiyan_Ability_Text[1].text = "HP: +20000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(1f, 0f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Jjren_Icon[1];
                            break;
                        // Level 3, at 120000, is the last numeric JJREN price. It shows Dmg X12,
                        // HP +35000 and Ki 500%.
                        case 3:
                            increase_Ability_Text[3].text = "Full Power";
                            need_Ball_Text[3].text = "-120000";
                            need_Ball_Value[3] = 120000;
                            saiyan_Ability_Text[0].text = "Dmg: X12";
                            saiyan_Ability_Text[1].text = "HP: +35000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 0f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Jjren_Icon[2];
                            break;
                        // Level 4 is the top tier: Max and 99999999. It is the first JJREN tint
                        // with a green channel of 0.8 instead of 0.
                        case 4:
                            increase_Ability_Text[3].text = "Golden J-Ren";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X14";
                            saiyan_Ability_Text[1].text = "HP: +50000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Jjren_Icon[3];
                            break;
                        // Any other level repeats level 4's price, stats, gold-orange tint,
                        // lightning and icon index 3.
                        default:
                            increase_Ability_Text[3].text = "Goden J-Ren";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X14";
                            saiyan_Ability_Text[1].text = "HP: +50000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Jjren_Icon[3];
                            break;
                    }
                    break;
                // VETO runs levels 0 to 6. Unlike the other tables, its cases set only label,
                // prices, stats and icon. Tint and lightning are written once after the inner
                // switch, so every VETO level, including the default, gets the same gold-orange
                // tint with lightning on. Levels 1 to 6 read icons 0 to 5 and level 0 reads icon
                // 6, so sprite_Veto_Icon needs seven entries.
                case (int)CHARACTER_ID.VETO:
                    switch (current_Saiya_Level)
                    {
                        // Level 0 is a fusion row. The price text is the word Fusion, not a
                        // number, and need_Ball_Value takes the same 99999999 used by Max rows.
                        // The stats shown are level 6's: Dmg X16, HP +55000, Ki 500%.
                        case 0:
                            increase_Ability_Text[3].text = "Fusion Veto";
                            need_Ball_Text[3].text = "Fusion";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +55000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            up_Saiyan_Image.sprite = sprite_Veto_Icon[6];
                            break;
                        // Level 1, base: 15000, Dmg X5, HP +5000, Ki 350%. The VETO, GOTA and
                        // TRUHAN tables match level for level in price and stat strings, and
                        // nothing links them. A balance change to one leaves the other two as they
                        // are unless they are edited too.
                        case 1:
                            increase_Ability_Text[3].text = "Base";
                            need_Ball_Text[3].text = "-15000";
                            need_Ball_Value[3] = 15000;
                            saiyan_Ability_Text[0].text = "Dmg: X5";
                            saiyan_Ability_Text[1].text = "HP: +5000";
                            saiyan_Ability_Text[2].text = "Ki: 350%";
                            up_Saiyan_Image.sprite = sprite_Veto_Icon[0];
                            break;
                        // Level 2: 30000, Dmg X7, HP +10000. Ki rises to 400% and holds there
                        // through level 3.
                        case 2:
                            increase_Ability_Text[3].text = "SSJ-1";
                            need_Ball_Text[3].text = "-30000";
                            need_Ball_Value[3] = 30000;
                            saiyan_Ability_Text[0].text = "Dmg: X7";
                            saiyan_Ability_Text[1].text = "HP: +10000";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            up_Saiyan_Image.sprite = sprite_Veto_Icon[1];
                            break;
                        // Level 3: 50000, Dmg X9. The step to level 4 adds 20000 to the price, and
                        // the step to level 5 adds 50000.
                        case 3:
                            increase_Ability_Text[3].text = "SSJ-2";
                            need_Ball_Text[3].text = "-50000";
                            need_Ball_Value[3] = 50000;
                            saiyan_Ability_Text[0].text = "Dmg: X9";
                            saiyan_Ability_Text[1].text = "HP: +15000";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            up_Saiyan_Image.sprite = sprite_Veto_Icon[2];
                            break;
                        // Level 4: 70000, Dmg X12, HP +25000. Ki rises to 450% and holds through
                        // level 5.
                        case 4:
                            increase_Ability_Text[3].text = "SSJ-God";
                            need_Ball_Text[3].text = "-70000";
                            need_Ball_Value[3] = 70000;
                            saiyan_Ability_Text[0].text = "Dmg: X12";
                            saiyan_Ability_Text[1].text = "HP: +25000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            up_Saiyan_Image.sprite = sprite_Veto_Icon[3];
                            break;
                        // Level 5, at 120000, is the last numeric VETO price. It shows Dmg X14 and
                        // HP +35000.
                        case 5:
                            increase_Ability_Text[3].text = "SSJ-Blue";
                            need_Ball_Text[3].text = "-120000";
                            need_Ball_Value[3] = 120000;
                            saiyan_Ability_Text[0].text = "Dmg: X14";
                            saiyan_Ability_Text[1].text = "HP: +35000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            up_Saiyan_Image.sprite = sprite_Veto_Icon[4];
                            break;
                        // Level 6 is the top tier: Max with 99999999 and icon 5. Its stats are the
                        // ones the fusion row at level 0 previews.
                        case 6:
                            increase_Ability_Text[3].text = "SSJ-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +55000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            up_Saiyan_Image.sprite = sprite_Veto_Icon[5];
                            break;
                        // Any other VETO level repeats level 6 entirely. It still picks up the
                        // shared tint and lightning set after this switch.
                        default:
                            increase_Ability_Text[3].text = "SSJ-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +55000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            up_Saiyan_Image.sprite = sprite_Veto_Icon[5];
                            break;
                    }
                    // These two lines run after whichever VETO case matched. Any per-level tint
                    // added to a case above would be overwritten here, so a VETO tint that varies
                    // by level would have to move these lines into the cases.
                    saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                    saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                    // Lightning is set on for every VETO level here, whatever level the switch
                    // above handled.
                    saiyan_Lightning.SetActive(true);
                    break;
                // BLOLY runs levels 0 to 6. Levels 1 to 6 read icons 0 to 5 and level 0 reads icon
                // 6, so sprite_Bloly_Icon needs seven entries. The tint is green for levels 0 and
                // 6 and the default, gold-orange for 1 to 3, red for 4 and cyan (RGB 0,1,1) for 5.
                // Lightning is on at every level.
                case (int)CHARACTER_ID.BLOLY:
                    switch (current_Saiya_Level)
                    {
                        // Unlock row at 50000, showing level 6's stats (Dmg X14, HP +50000, Ki
                        // 500%) and its green tint. The unlock price is higher than the first
                        // three purchase prices.
                        case 0:
                            increase_Ability_Text[3].text = "Unlock Bloly";
                            need_Ball_Text[3].text = "-50000";
                            need_Ball_Value[3] = 50000;
                            saiyan_Ability_Text[0].text = "Dmg: X14";
                            saiyan_Ability_Text[1].text = "HP: +50000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bloly_Icon[6];
                            break;
                        // Level 1, base: 15000, Dmg X4, HP +5000, Ki 350%. The tint turns
                        // gold-orange here after the green unlock row.
                        case 1:
                            increase_Ability_Text[3].text = "Base";
                            need_Ball_Text[3].text = "-15000";
                            need_Ball_Value[3] = 15000;
                            saiyan_Ability_Text[0].text = "Dmg: X4";
                            saiyan_Ability_Text[1].text = "HP: +5000";
                            saiyan_Ability_Text[2].text = "Ki: 350%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bloly_Icon[0];
                            break;
                        // Level 2 costs 30000 and shows Dmg X6. Ki rises to 400% and holds through
                        // level 3.
                        case 2:
                            increase_Ability_Text[3].text = "Angry";
                            need_Ball_Text[3].text = "-30000";
                            need_Ball_Value[3] = 30000;
                            saiyan_Ability_Text[0].text = "Dmg: X6";
                            saiyan_Ability_Text[1].text = "HP: +10000";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bloly_Icon[1];
                            break;
                        // Level 3: 50000, Dmg X8, HP +15000. It is the last gold-orange BLOLY
                        // level.
                        case 3:
                            increase_Ability_Text[3].text = "SSJ-1";
                            need_Ball_Text[3].text = "-50000";
                            need_Ball_Value[3] = 50000;
                            saiyan_Ability_Text[0].text = "Dmg: X8";
                            saiyan_Ability_Text[1].text = "HP: +15000";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bloly_Icon[2];
                            break;
                        // Level 4 switches to red at 70000. Ki rises to 450% and holds through
                        // level 5.
                        case 4:
                            increase_Ability_Text[3].text = "SSJ-God";
                            need_Ball_Text[3].text = "-70000";
                            need_Ball_Value[3] = 70000;
                            saiyan_Ability_Text[0].text = "Dmg: X10";
                            saiyan_Ability_Text[1].text = "HP: +25000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(1f, 0f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bloly_Icon[3];
                            break;
                        // Level 5, at 120000, is the last numeric BLOLY price. It is tinted cyan,
                        // the same RGB 0,1,1 that the GOTA, TRUHAN and GOREN tables use at their
                        // level 5.
                        case 5:
                            increase_Ability_Text[3].text = "SSJ-Blue";
                            need_Ball_Text[3].text = "-120000";
                            need_Ball_Value[3] = 120000;
                            saiyan_Ability_Text[0].text = "Dmg: X12";
                            saiyan_Ability_Text[1].text = "HP: +35000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bloly_Icon[4];
                            break;
                        // Level 6 is the top tier: Max with 99999999 and icon 5, tinted green like
                        // the unlock row.
                        case 6:
                            increase_Ability_Text[3].text = "Legendary";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X14";
                            saiyan_Ability_Text[1].text = "HP: +50000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bloly_Icon[5];
                            break;
                        // Any other BLOLY level repeats level 6 entirely.
                        default:
                            increase_Ability_Text[3].text = "Legendary";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X14";
                            saiyan_Ability_Text[1].text = "HP: +50000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bloly_Icon[5];
                            break;
                    }
                    break;
                // GOTA runs levels 0 to 6, with icons 0 to 5 for levels 1 to 6 and icon 6 for
                // level 0, so sprite_Gota_Icon needs seven entries. Prices and stat strings match
                // VETO at each level. The tint is white for levels 0 and 6 and the default,
                // gold-orange for 1 to 4 and cyan for 5. Lightning is on throughout.
                case (int)CHARACTER_ID.GOTA:
                    switch (current_Saiya_Level)
                    {
                        // Level 0 is a fusion row: the word Fusion instead of a price, 99999999 as
                        // the value, and level 6's stats with its white tint.
                        case 0:
                            increase_Ability_Text[3].text = "Fusion Go-ta";
                            need_Ball_Text[3].text = "Fusion";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +55000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Gota_Icon[6];
                            break;
                        // Level 1, base: 15000, Dmg X5, HP +5000, Ki 350%, the first of four
                        // gold-orange levels.
                        case 1:
                            increase_Ability_Text[3].text = "Base";
                            need_Ball_Text[3].text = "-15000";
                            need_Ball_Value[3] = 15000;
                            saiyan_Ability_Text[0].text = "Dmg: X5";
                            saiyan_Ability_Text[1].text = "HP: +5000";
                            saiyan_Ability_Text[2].text = "Ki: 350%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Gota_Icon[0];
                            break;
                        // Level 2: 30000, Dmg X7, HP +10000, Ki 400%.
                        case 2:
                            increase_Ability_Text[3].text = "SSJ-1";
                            need_Ball_Text[3].text = "-30000";
                            need_Ball_Value[3] = 30000;
                            saiyan_Ability_Text[0].text = "Dmg: X7";
                            saiyan_Ability_Text[1].text = "HP: +10000";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Gota_Icon[1];
                            break;
                        // Level 3: 50000, Dmg X9, HP +15000. Ki holds at 400% as at level 2.
                        case 3:
                            increase_Ability_Text[3].text = "SSJ-3";
                            need_Ball_Text[3].text = "-50000";
                            need_Ball_Value[3] = 50000;
                            saiyan_Ability_Text[0].text = "Dmg: X9";
                            saiyan_Ability_Text[1].text = "HP: +15000";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Gota_Icon[2];
                            break;
                        // Level 4: 70000, Dmg X12, HP +25000, Ki 450%. It is the last gold-orange
                        // GOTA level.
                        case 4:
                            increase_Ability_Text[3].text = "SSJ-4";
                            need_Ball_Text[3].text = "-70000";
                            need_Ball_Value[3] = 70000;
                            saiyan_Ability_Text[0].text = "Dmg: X12";
                            saiyan_Ability_Text[1].text = "HP: +25000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Gota_Icon[3];
                            break;
                        // Level 5, at 120000, is the last numeric GOTA price. It is tinted cyan.
                        case 5:
                            increase_Ability_Text[3].text = "SSJ-Blue";
                            need_Ball_Text[3].text = "-120000";
                            need_Ball_Value[3] = 120000;
                            saiyan_Ability_Text[0].text = "Dmg: X14";
                            saiyan_Ability_Text[1].text = "HP: +35000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Gota_Icon[4];
                            break;
                        // Level 6 is the top tier: Max with 99999999, icon 5, Dmg X16, HP +55000,
                        // Ki 500%.
                        case 6:
                            increase_Ability_Text[3].text = "SSJ4-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +55000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Gota_Icon[5];
                            break;
                        // Any other GOTA level repeats level 6 entirely.
                        default:
                            increase_Ability_Text[3].text = "SSJ4-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +55000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Gota_Icon[5];
                            break;
                    }
                    break;
                // TRUHAN runs levels 0 to 6 with the same icon layout as GOTA: icons 0 to 5 for
                // levels 1 to 6 and icon 6 for level 0, so sprite_TruHan_Icon needs seven entries.
                // Prices, stat strings, tints and lightning match GOTA level for level. Only
                // labels and sprites differ.
                case (int)CHARACTER_ID.TRUHAN:
                    switch (current_Saiya_Level)
                    {
                        // Level 0 is a fusion row: Fusion text, 99999999, level 6's stats and
                        // white tint.
                        case 0:
                            increase_Ability_Text[3].text = "F TRU-HAN";
                            need_Ball_Text[3].text = "Fusion";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +55000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_TruHan_Icon[6];
                            break;
                        // Level 1, base: 15000, Dmg X5, HP +5000, Ki 350%, gold-orange.
                        case 1:
                            increase_Ability_Text[3].text = "Base";
                            need_Ball_Text[3].text = "-15000";
                            need_Ball_Value[3] = 15000;
                            saiyan_Ability_Text[0].text = "Dmg: X5";
                            saiyan_Ability_Text[1].text = "HP: +5000";
                            saiyan_Ability_Text[2].text = "Ki: 350%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_TruHan_Icon[0];
                            break;
                        // Level 2: 30000, Dmg X7, HP +10000, Ki 400%.
                        case 2:
                            increase_Ability_Text[3].text = "SSJ-1";
                            need_Ball_Text[3].text = "-30000";
                            need_Ball_Value[3] = 30000;
                            saiyan_Ability_Text[0].text = "Dmg: X7";
                            saiyan_Ability_Text[1].text = "HP: +10000";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_TruHan_Icon[1];
                            break;
                        // Level 3: 50000, Dmg X9, HP +15000, Ki 400%.
                        case 3:
                            increase_Ability_Text[3].text = "SSJ-2";
                            need_Ball_Text[3].text = "-50000";
                            need_Ball_Value[3] = 50000;
                            saiyan_Ability_Text[0].text = "Dmg: X9";
                            saiyan_Ability_Text[1].text = "HP: +15000";
                            saiyan_Ability_Text[2].text = "Ki: 400%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_TruHan_Icon[2];
                            break;
                        // Level 4: 70000, Dmg X12, HP +25000, Ki 450%. It stays gold-orange rather
                        // than the red other tables use for their SSJ-God rows.
                        case 4:
                            increase_Ability_Text[3].text = "SSJ-God";
                            need_Ball_Text[3].text = "-70000";
                            need_Ball_Value[3] = 70000;
                            saiyan_Ability_Text[0].text = "Dmg: X12";
                            saiyan_Ability_Text[1].text = "HP: +25000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_TruHan_Icon[3];
                            break;
                        // Level 5, at 120000, is the last numeric TRUHAN price, tinted cyan.
                        case 5:
                            increase_Ability_Text[3].text = "SSJ-Blue";
                            need_Ball_Text[3].text = "-120000";
                            need_Ball_Value[3] = 120000;
                            saiyan_Ability_Text[0].text = "Dmg: X14";
                            saiyan_Ability_Text[1].text = "HP: +35000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_TruHan_Icon[4];
                            break;
                        // Level 6 is the top tier: Max with 99999999 and icon 5.
                        case 6:
                            increase_Ability_Text[3].text = "SSJ-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +55000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_TruHan_Icon[5];
                            break;
                        // Any other TRUHAN level repeats level 6 entirely.
                        default:
                            increase_Ability_Text[3].text = "SSJ-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +55000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_TruHan_Icon[5];
                            break;
                    }
                    break;
                // GOLY runs levels 0 to 6, with icons 0 to 5 for levels 1 to 6 and icon 6 for
                // level 0, so sprite_B_Goly_Icon needs seven entries. GOLY and GOREN share every
                // price and stat string, and their prices rise to 180000 at level 5. The tint is
                // green for levels 1, 2, 4 and 5, magenta (RGB 1,0,1) for 3, and white for 0, 6
                // and the default.
                case (int)CHARACTER_ID.GOLY:
                    switch (current_Saiya_Level)
                    {
                        // Level 0 is a fusion row previewing level 6: Dmg X20, HP +70000, Ki 600%,
                        // tinted white.
                        case 0:
                            increase_Ability_Text[3].text = "F GO-LY";
                            need_Ball_Text[3].text = "Fusion";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X20";
                            saiyan_Ability_Text[1].text = "HP: +70000";
                            saiyan_Ability_Text[2].text = "Ki: 600%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goly_Icon[6];
                            break;
                        // Level 1, base: 25000, Dmg X6, HP +6000, Ki 450%, tinted green.
                        case 1:
                            increase_Ability_Text[3].text = "Base";
                            need_Ball_Text[3].text = "-25000";
                            need_Ball_Value[3] = 25000;
                            saiyan_Ability_Text[0].text = "Dmg: X6";
                            saiyan_Ability_Text[1].text = "HP: +6000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goly_Icon[0];
                            break;
                        // Level 2 doubles the price to 50000. It shows Dmg X8 and HP +12000, with
                        // Ki still 450%.
                        case 2:
                            increase_Ability_Text[3].text = "Angry";
                            need_Ball_Text[3].text = "-50000";
                            need_Ball_Value[3] = 50000;
                            saiyan_Ability_Text[0].text = "Dmg: X8";
                            saiyan_Ability_Text[1].text = "HP: +12000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goly_Icon[1];
                            break;
                        // Level 3: 80000 and the only magenta GOLY level. Ki rises to 500% and
                        // holds through level 4.
                        case 3:
                            increase_Ability_Text[3].text = "SSJ-Rose";
                            need_Ball_Text[3].text = "-80000";
                            need_Ball_Value[3] = 80000;
                            saiyan_Ability_Text[0].text = "Dmg: X10";
                            saiyan_Ability_Text[1].text = "HP: +17000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 0f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goly_Icon[2];
                            break;
                        // Level 4: 120000, Dmg X13, HP +30000. The tint returns to green.
                        case 4:
                            increase_Ability_Text[3].text = "legendary";
                            need_Ball_Text[3].text = "-120000";
                            need_Ball_Value[3] = 120000;
                            saiyan_Ability_Text[0].text = "Dmg: X13";
                            saiyan_Ability_Text[1].text = "HP: +30000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goly_Icon[3];
                            break;
                        // Level 5, at 180000, is the last numeric GOLY price. It shows Dmg X16, HP
                        // +45000 and Ki 550%.
                        case 5:
                            increase_Ability_Text[3].text = "SSJ-LRose";
                            need_Ball_Text[3].text = "-180000";
                            need_Ball_Value[3] = 180000;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +45000";
                            saiyan_Ability_Text[2].text = "Ki: 550%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goly_Icon[4];
                            break;
                        // Level 6 is the top tier: Max with 99999999, icon 5 and a white tint.
                        case 6:
                            increase_Ability_Text[3].text = "SSJ-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X20";
                            saiyan_Ability_Text[1].text = "HP: +70000";
                            saiyan_Ability_Text[2].text = "Ki: 600%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goly_Icon[5];
                            break;
                        // Any other GOLY level repeats level 6 entirely.
                        default:
                            increase_Ability_Text[3].text = "SSJ-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X20";
                            saiyan_Ability_Text[1].text = "HP: +70000";
                            saiyan_Ability_Text[2].text = "Ki: 600%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goly_Icon[5];
                            break;
                    }
                    break;
                // GOREN runs levels 0 to 6 with the same icon layout and the same prices and stats
                // as GOLY. sprite_B_Goren_Icon needs seven entries. Its tints differ: white for 0
                // and 6 and the default, gold-orange for 1, magenta for 2 and 3, red for 4 and
                // cyan for 5. Example: level 4 gives SSJ-God, 120000, Dmg X13, red tint and
                // sprite_B_Goren_Icon[3].
                case (int)CHARACTER_ID.GOREN:
                    switch (current_Saiya_Level)
                    {
                        // Level 0 is a fusion row previewing level 6's stats with its white tint.
                        case 0:
                            increase_Ability_Text[3].text = "F GO-REN";
                            need_Ball_Text[3].text = "Fusion";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X20";
                            saiyan_Ability_Text[1].text = "HP: +70000";
                            saiyan_Ability_Text[2].text = "Ki: 600%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goren_Icon[6];
                            break;
                        // Level 1, base: 25000, Dmg X6, HP +6000, Ki 450%, tinted gold-orange.
                        case 1:
                            increase_Ability_Text[3].text = "Base";
                            need_Ball_Text[3].text = "-25000";
                            need_Ball_Value[3] = 25000;
                            saiyan_Ability_Text[0].text = "Dmg: X6";
                            saiyan_Ability_Text[1].text = "HP: +6000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(1f, 0.8f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0.8f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goren_Icon[0];
                            break;
                        // Level 2: 50000, Dmg X8, HP +12000, the first of two magenta levels.
                        case 2:
                            increase_Ability_Text[3].text = "SSJ1-Rose";
                            need_Ball_Text[3].text = "-50000";
                            need_Ball_Value[3] = 50000;
                            saiyan_Ability_Text[0].text = "Dmg: X8";
                            saiyan_Ability_Text[1].text = "HP: +12000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(1f, 0f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goren_Icon[1];
                            break;
                        // Level 3: 80000, Dmg X10, HP +17000. Ki rises to 500%.
                        case 3:
                            increase_Ability_Text[3].text = "SSJ3-Rose";
                            need_Ball_Text[3].text = "-80000";
                            need_Ball_Value[3] = 80000;
                            saiyan_Ability_Text[0].text = "Dmg: X10";
                            saiyan_Ability_Text[1].text = "HP: +17000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 0f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goren_Icon[2];
                            break;
                        // Level 4 is tinted red at 120000. It shows Dmg X13 and HP +30000.
                        case 4:
                            increase_Ability_Text[3].text = "SSJ-God";
                            need_Ball_Text[3].text = "-120000";
                            need_Ball_Value[3] = 120000;
                            saiyan_Ability_Text[0].text = "Dmg: X13";
                            saiyan_Ability_Text[1].text = "HP: +30000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(1f, 0f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 0f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goren_Icon[3];
                            break;
                        // Level 5, at 180000, is the last numeric GOREN price. It is tinted cyan,
                        // with Ki 550%.
                        case 5:
                            increase_Ability_Text[3].text = "SSJ-Blue";
                            need_Ball_Text[3].text = "-180000";
                            need_Ball_Value[3] = 180000;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +45000";
                            saiyan_Ability_Text[2].text = "Ki: 550%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goren_Icon[4];
                            break;
                        // Level 6 is the top tier: Max with 99999999, icon 5 and a white tint.
                        case 6:
                            increase_Ability_Text[3].text = "SSJ-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X20";
                            saiyan_Ability_Text[1].text = "HP: +70000";
                            saiyan_Ability_Text[2].text = "Ki: 600%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goren_Icon[5];
                            break;
                        // Any other GOREN level repeats level 6 entirely.
                        default:
                            increase_Ability_Text[3].text = "SSJ-MUI";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X20";
                            saiyan_Ability_Text[1].text = "HP: +70000";
                            saiyan_Ability_Text[2].text = "Ki: 600%";
                            saiyan_Effect[0].color = new Color(1f, 1f, 1f, 1f);
                            saiyan_Effect[1].color = new Color(1f, 1f, 1f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_B_Goren_Icon[5];
                            break;
                    }
                    break;
                // BRO_REN runs levels 0 to 5. Levels 1 to 5 read icons 0 to 4 and level 0 reads
                // icon 5, so sprite_Bro_Ren_Icon needs six entries. Every level is tinted green
                // with lightning on. This table holds the highest numeric price in the method,
                // 250000 at level 4. Example: level 3 gives SSJ-1, 170000, Dmg X16, HP +40000 and
                // sprite_Bro_Ren_Icon[2].
                case (int)CHARACTER_ID.BRO_REN:
                    switch (current_Saiya_Level)
                    {
                        // Level 0 is a fusion row previewing level 5: Dmg X25, HP +90000, Ki 600%,
                        // the highest stat strings anywhere in this method.
                        case 0:
                            increase_Ability_Text[3].text = "BRO-REN";
                            need_Ball_Text[3].text = "Fusion";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X25";
                            saiyan_Ability_Text[1].text = "HP: +90000";
                            saiyan_Ability_Text[2].text = "Ki: 600%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bro_Ren_Icon[5];
                            break;
                        // Level 1, base: 50000, Dmg X8, HP +10000, Ki 450%. This is the highest
                        // starting price of any table here.
                        case 1:
                            increase_Ability_Text[3].text = "Base";
                            need_Ball_Text[3].text = "-50000";
                            need_Ball_Value[3] = 50000;
                            saiyan_Ability_Text[0].text = "Dmg: X8";
                            saiyan_Ability_Text[1].text = "HP: +10000";
                            saiyan_Ability_Text[2].text = "Ki: 450%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bro_Ren_Icon[0];
                            break;
                        // Level 2 doubles the price to 100000 and raises damage to X12. Ki rises
                        // to 500% and holds through level 3.
                        case 2:
                            increase_Ability_Text[3].text = "Angry";
                            need_Ball_Text[3].text = "-100000";
                            need_Ball_Value[3] = 100000;
                            saiyan_Ability_Text[0].text = "Dmg: X12";
                            saiyan_Ability_Text[1].text = "HP: +25000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bro_Ren_Icon[1];
                            break;
                        // Level 3: 170000, Dmg X16, HP +40000.
                        case 3:
                            increase_Ability_Text[3].text = "SSJ-1";
                            need_Ball_Text[3].text = "-170000";
                            need_Ball_Value[3] = 170000;
                            saiyan_Ability_Text[0].text = "Dmg: X16";
                            saiyan_Ability_Text[1].text = "HP: +40000";
                            saiyan_Ability_Text[2].text = "Ki: 500%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bro_Ren_Icon[2];
                            break;
                        // Level 4, at 250000, is the last numeric BRO_REN price. It shows Dmg X20,
                        // HP +60000 and Ki 550%.
                        case 4:
                            increase_Ability_Text[3].text = "Legend";
                            need_Ball_Text[3].text = "-250000";
                            need_Ball_Value[3] = 250000;
                            saiyan_Ability_Text[0].text = "Dmg: X20";
                            saiyan_Ability_Text[1].text = "HP: +60000";
                            saiyan_Ability_Text[2].text = "Ki: 550%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bro_Ren_Icon[3];
                            break;
                        // Level 5 is the top tier: Max with 99999999 and icon 4.
                        case 5:
                            increase_Ability_Text[3].text = "Golden";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X25";
                            saiyan_Ability_Text[1].text = "HP: +90000";
                            saiyan_Ability_Text[2].text = "Ki: 600%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bro_Ren_Icon[4];
                            break;
                        // Any other BRO_REN level repeats level 5 entirely.
                        default:
                            increase_Ability_Text[3].text = "Golden";
                            need_Ball_Text[3].text = "Max";
                            need_Ball_Value[3] = 99999999;
                            saiyan_Ability_Text[0].text = "Dmg: X25";
                            saiyan_Ability_Text[1].text = "HP: +90000";
                            saiyan_Ability_Text[2].text = "Ki: 600%";
                            saiyan_Effect[0].color = new Color(0f, 1f, 0f, 1f);
                            saiyan_Effect[1].color = new Color(0f, 1f, 0f, 0.5f);
                            saiyan_Lightning.SetActive(true);
                            up_Saiyan_Image.sprite = sprite_Bro_Ren_Icon[4];
                            break;
                    }
                    break;
            }
        }
    }

}
