/*
 * Sets the bullets view of the upgrade screen and shows the price of the next bullets upgrade for
 * the weapon chosen by the saved "Rifle" value. The method shows the bullets panel and hides the
 * damage, accuracy and range panels. It then resets the buy button to visible and the
 * fully-upgraded marker to hidden. Next it reads that weapon's saved level key from PlayerPrefs
 * and maps it to a currency and a price. Levels 1 to 3 show silver 10, 15 and 25; levels 4 to 6
 * show gold 10, 15 and 25; levels 7 and 8 show silver 50 and 70; level 9 shows gold 50. Any other
 * level swaps the buy button for the fully-upgraded marker.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class WeaponUpgradation : MonoBehaviour {

    /// <summary>
    /// Takes no arguments and reads all of its input from PlayerPrefs on each call, so the display
    /// always reflects the saved values at that moment. It only reads and never writes PlayerPrefs.
    /// After a saved level changes, calling it again is what brings the price and marker up to
    /// date.
    /// </summary>
    public void OnBullets()
    {
        // Of the four stat panels, only the bullets panel is left active. Switching here from the
        // damage, accuracy or range view therefore leaves bullets as the single visible panel.
        damageP.SetActive(false);
        accuracyP.SetActive(false);
        bulletsP.SetActive(true);
        rangeP.SetActive(false);

        // Resets to the buy state before any branch runs. Only the final else of the chosen weapon
        // branch flips these two back. Without this reset, a weapon shown as fully upgraded on an
        // earlier call would leave the marker up for a weapon that still has levels to buy.
        buyUpgrade.SetActive(true);
        fullyUpgraded.SetActive(false);

        // The saved "Rifle" value selects one of fifteen branches, 6 through 20, and each reads
        // its own level key. Every branch uses the same level-to-price table. A value outside 6 to
        // 20 matches no branch, so after the reset above the gold and silver widgets keep whatever
        // state the previous call left them in.
        if (PlayerPrefs.GetInt("Rifle") == 6)
        {
            // P1Bu holds this weapon's bullets level. PlayerPrefs.GetInt returns 0 for a key that
            // was never saved, and 0 matches no level test, so an unsaved key falls to the final
            // else and shows the fully-upgraded marker. The key is read again for each test, and
            // every read gives the same value because nothing in between writes PlayerPrefs.
            if (PlayerPrefs.GetInt("P1Bu") == 1)
            {
                // Levels 1 to 3 are priced in silver: the gold icon and gold rate text are hidden
                // and the silver pair is shown. Each matched level sets all four widgets, so only
                // one currency is visible afterwards.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                // Level 1 costs 10 silver. The price exists only as display text; this method does
                // not store it in a field or in PlayerPrefs.
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("P1Bu") == 2)
            {
                // Level 2 costs 15 silver, the same widget layout as level 1 with a higher number.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("P1Bu") == 3)
            {
                // Level 3 costs 25 silver, the last silver step before the table moves to gold.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("P1Bu") == 4)
            {
                // Level 4 switches to gold and restarts the price ladder at 10. The numbers 10, 15
                // and 25 from levels 1 to 3 repeat here in the other currency.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("P1Bu") == 5)
            {
                // Level 5 costs 15 gold, the middle step of the gold run.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("P1Bu") == 6)
            {
                // Level 6 costs 25 gold, closing the first gold run.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("P1Bu") == 7)
            {
                // Level 7 goes back to silver at a higher price of 50. Across the nine levels the
                // currency therefore runs silver, silver, silver, gold, gold, gold, silver,
                // silver, gold rather than changing only once.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("P1Bu") == 8)
            {
                // Level 8 costs 70 silver, the highest silver price in the table.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("P1Bu") == 9)
            {
                // Level 9 costs 50 gold and is the last level with a price; any higher level lands
                // in the else below.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // Any value other than 1 to 9 counts as fully upgraded: 0 from an unsaved key,
                // negatives, and 10 or more. The buy button is hidden and the marker shown. The
                // gold and silver widgets are not touched here, so they keep whatever they last
                // displayed.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 7)
        {
            // When "Rifle" is 7, P2Bu drives the same nine-level table. For example, a saved P2Bu
            // of 5 reaches the gold branch below and shows 15, just as P1Bu would for "Rifle" 6.
            if (PlayerPrefs.GetInt("P2Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("P2Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("P2Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("P2Bu") == 4)
            {
                // Level 4 of P2Bu turns on the gold icon and gold text and turns off the silver
                // pair, then shows 10.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("P2Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("P2Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("P2Bu") == 7)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("P2Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("P2Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // P2Bu outside 1 to 9, including 0 when the key was never saved, swaps the buy
                // button for the fully-upgraded marker.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 8)
        {
            // When "Rifle" is 8, P3Bu supplies the level. A saved value of 2 reaches the silver
            // branch and shows 15; a value of 6 shows 25 in gold.
            if (PlayerPrefs.GetInt("P3Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("P3Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("P3Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("P3Bu") == 4)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("P3Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("P3Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("P3Bu") == 7)
            {
                // Level 7 of P3Bu returns to silver and shows 50, after the three gold levels 4 to
                // 6.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("P3Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("P3Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // P3Bu beyond level 9 or unset leaves no price to show, so only the fully-upgraded
                // marker appears and the buy button is hidden.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("Rifle") == 9)
        {
            // When "Rifle" is 9, P4Bu supplies the level, with the same table. For example, P4Bu 8
            // shows 70 silver and P4Bu 9 shows 50 gold.
            if (PlayerPrefs.GetInt("P4Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("P4Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("P4Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("P4Bu") == 4)
            {
                // Level 4 of P4Bu is the first gold step, priced at 10.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("P4Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("P4Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("P4Bu") == 7)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("P4Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("P4Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // Any P4Bu value without a price, such as 10 or 0, shows the fully-upgraded marker
                // in place of the buy button.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 10)
        {
            // When "Rifle" is 10, P5Bu supplies the level. This is the last key in the P group;
            // the R keys follow from "Rifle" 11.
            if (PlayerPrefs.GetInt("P5Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("P5Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("P5Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("P5Bu") == 4)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("P5Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("P5Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("P5Bu") == 7)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("P5Bu") == 8)
            {
                // Level 8 of P5Bu shows 70 in silver, with the gold pair hidden.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("P5Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // P5Bu outside 1 to 9 hides the buy button and shows the fully-upgraded marker.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 11)
        {
            // When "Rifle" is 11, R1Bu supplies the level. The mapping matches the earlier
            // branches: for example, R1Bu 3 shows 25 silver and R1Bu 7 shows 50 silver.
            if (PlayerPrefs.GetInt("R1Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("R1Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("R1Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("R1Bu") == 4)
            {
                // Level 4 of R1Bu switches the display to gold at 10.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("R1Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("R1Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("R1Bu") == 7)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("R1Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("R1Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // An R1Bu value with no matching level, including 0 from an unsaved key, shows the
                // fully-upgraded marker.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 12)
        {
            // When "Rifle" is 12, R2Bu supplies the level. For example, R2Bu 1 shows the lowest
            // price, 10 silver.
            if (PlayerPrefs.GetInt("R2Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("R2Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("R2Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("R2Bu") == 4)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("R2Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("R2Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("R2Bu") == 7)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("R2Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("R2Bu") == 9)
            {
                // Level 9 of R2Bu shows 50 gold, the final priced step before the fully-upgraded
                // state.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // R2Bu past 9 or unset hides the buy button and shows the fully-upgraded marker.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 13)
        {
            // When "Rifle" is 13, R3Bu supplies the level. For example, R3Bu 5 reaches the gold
            // branch and shows 15.
            if (PlayerPrefs.GetInt("R3Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("R3Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("R3Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("R3Bu") == 4)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("R3Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("R3Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("R3Bu") == 7)
            {
                // Level 7 of R3Bu shows 50 in silver, with the gold icon and text hidden.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("R3Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("R3Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // R3Bu values other than 1 to 9 show the fully-upgraded marker and hide the buy
                // button.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 14)
        {
            // When "Rifle" is 14, R4Bu supplies the level. For example, R4Bu 6 shows 25 gold and
            // R4Bu 8 shows 70 silver.
            if (PlayerPrefs.GetInt("R4Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("R4Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("R4Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("R4Bu") == 4)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("R4Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("R4Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                // Level 6 of R4Bu shows 25 in gold, the top of the first gold run.
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("R4Bu") == 7)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("R4Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("R4Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // An R4Bu value without a price, such as 0 from an unsaved key, swaps the buy
                // button for the fully-upgraded marker.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 15)
        {
            // When "Rifle" is 15, R5Bu supplies the level. This is the last R key; the S keys
            // follow from "Rifle" 16.
            if (PlayerPrefs.GetInt("R5Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("R5Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("R5Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("R5Bu") == 4)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("R5Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("R5Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("R5Bu") == 7)
            {
                // Level 7 of R5Bu shows 50 silver.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("R5Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("R5Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // R5Bu outside 1 to 9 shows the fully-upgraded marker in place of the buy button.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 16)
        {
            // When "Rifle" is 16, S1Bu supplies the level with the same table. For example, S1Bu 2
            // shows 15 silver and S1Bu 4 shows 10 gold.
            if (PlayerPrefs.GetInt("S1Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("S1Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("S1Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("S1Bu") == 4)
            {
                // Level 4 of S1Bu is the first gold price, 10, with the silver pair hidden.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("S1Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("S1Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("S1Bu") == 7)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("S1Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("S1Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // S1Bu values with no matching level, including 0 from an unsaved key, show the
                // fully-upgraded marker.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 17)
        {
            // When "Rifle" is 17, S2Bu supplies the level. For example, S2Bu 9 shows 50 gold, the
            // last priced level.
            if (PlayerPrefs.GetInt("S2Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("S2Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("S2Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("S2Bu") == 4)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("S2Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("S2Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("S2Bu") == 7)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("S2Bu") == 8)
            {
                // Level 8 of S2Bu shows 70 silver, the highest silver price.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("S2Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // S2Bu beyond 9 or unset hides the buy button and shows the fully-upgraded marker.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 18)
        {
            // When "Rifle" is 18, S3Bu supplies the level. For example, S3Bu 3 shows 25 silver and
            // S3Bu 5 shows 15 gold.
            if (PlayerPrefs.GetInt("S3Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("S3Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("S3Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("S3Bu") == 4)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("S3Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("S3Bu") == 6)
            {
                // Level 6 of S3Bu shows 25 gold.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("S3Bu") == 7)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("S3Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("S3Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // S3Bu values outside 1 to 9 swap the buy button for the fully-upgraded marker.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 19)
        {
            // When "Rifle" is 19, S4Bu supplies the level. For example, S4Bu 1 shows 10 silver and
            // S4Bu 7 shows 50 silver.
            if (PlayerPrefs.GetInt("S4Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("S4Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("S4Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("S4Bu") == 4)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("S4Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("S4Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("S4Bu") == 7)
            {
                // Level 7 of S4Bu returns to silver at 50, after the three gold levels.
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("S4Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("S4Bu") == 9)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // S4Bu with no matching level, including 0 from an unsaved key, shows the
                // fully-upgraded marker.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("Rifle") == 20)
        {
            // When "Rifle" is 20, S5Bu supplies the level. This is the highest "Rifle" value
            // handled; any larger value matches no branch and leaves the price widgets as they
            // were.
            if (PlayerPrefs.GetInt("S5Bu") == 1)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("S5Bu") == 2)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("S5Bu") == 3)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("S5Bu") == 4)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "10";
            }
            else if (PlayerPrefs.GetInt("S5Bu") == 5)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "15";
            }
            else if (PlayerPrefs.GetInt("S5Bu") == 6)
            {
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "25";
            }
            else if (PlayerPrefs.GetInt("S5Bu") == 7)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "50";
            }
            else if (PlayerPrefs.GetInt("S5Bu") == 8)
            {
                gold.SetActive(false);
                silver.SetActive(true);
                goldRate.gameObject.SetActive(false);
                silverRate.gameObject.SetActive(true);
                silverRate.text = "70";
            }
            else if (PlayerPrefs.GetInt("S5Bu") == 9)
            {
                // Level 9 of S5Bu shows 50 gold, the last priced level for this weapon.
                gold.SetActive(true);
                silver.SetActive(false);
                goldRate.gameObject.SetActive(true);
                silverRate.gameObject.SetActive(false);
                goldRate.text = "50";
            }
            else
            {
                // S5Bu outside 1 to 9 hides the buy button and shows the fully-upgraded marker.
                // This ends the last weapon branch, so the method returns with exactly one of
                // those two visible.
                buyUpgrade.SetActive(false);
                fullyUpgraded.SetActive(true);
            }
        }
    }
}
