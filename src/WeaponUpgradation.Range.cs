/*
 * Switches the upgrade screen to its range panel and shows the price of the next range upgrade for
 * the weapon whose number is saved under the "Rifle" key. OnRange hides the damage, accuracy and
 * bullets panels and puts the buy and fully-upgraded objects into the buying state. It then reads
 * a per-weapon level key from PlayerPrefs. A level from 1 to 9 picks one currency: that coin icon
 * and rate label are shown, the other pair is hidden, and the price is written into the shown
 * label. Any other level hides the buy object and shows the fully-upgraded one, and the method
 * only reads saved values, never writing them.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class WeaponUpgradation : MonoBehaviour {

	/// <summary>
	/// Every call rebuilds the range view from two saved integers read at that moment, so it can be
	/// called repeatedly. For a handled weapon, the panels, the buy state and both coin pairs are
	/// all set afresh, and the result does not depend on what an earlier call showed.
	/// </summary>
	public void OnRange()
	{
		// The other three panels are hidden before rangeP is turned on, so exactly one of the four
		// ends up active whichever panel was showing before.
		damageP.SetActive (false);
		accuracyP.SetActive (false);
		bulletsP.SetActive (false);
		rangeP.SetActive (true);

		// The buy and fully-upgraded objects are reset to the buying state before the lookup, so
		// the else branches below only need to flip them. Without this reset, after one weapon was
		// shown as fully upgraded, the buy object would stay hidden when a weapon with levels left
		// is shown next.
		buyUpgrade.SetActive (true);
		fullyUpgraded.SetActive (false);
		
		// The stored weapon number selects which range-level key is read. Only 6 to 20 are
		// handled. For any other value no case runs: the buy button stays on, and the coin icons
		// and price text keep whatever an earlier call set.
		// Every case uses the same level-to-price table, so a price change has to be repeated in
		// all fifteen cases. Level 1 is silver 10, 2 is silver 15, 3 is silver 25, 4 is gold 10, 5
		// is gold 15, 6 is gold 25, 7 is silver 50, 8 is silver 70 and 9 is gold 50. The currency
		// does not rise steadily with level: it goes silver, gold, silver again, then gold at 9.
		switch (PlayerPrefs.GetInt("Rifle")) {
		// Weapon number 6 reads its level from P1R. The numbers 6 to 10 map in order to P1R
		// through P5R, 11 to 15 to R1R through R5R, and 16 to 20 to S1R through S5R. Adding a
		// weapon means adding a case and its key together.
		case 6:
			// PlayerPrefs.GetInt returns 0 for a key that was never saved, and 0 matches none of
			// the tests, so a weapon with no stored P1R value goes to the else branch and shows as
			// fully upgraded. The key is read again for each test, up to nine times, and every
			// read sees the same value because nothing in between writes it.
			if (PlayerPrefs.GetInt ("P1R") == 1) {
				// Every level branch sets both icons and both rate objects, so exactly one
				// currency pair is visible afterwards, whichever pair an earlier call left on.
				// Only the visible label gets new text; the hidden one keeps its old string.
				gold.SetActive (false);
				silver.SetActive (true);
				// goldRate and silverRate are used through their text property, so their
				// visibility is switched via gameObject, while gold and silver are toggled as
				// objects directly.
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				// The price is a fixed string, not worked out from the level. Changing it here
				// changes only what is displayed, since nothing in this method charges it.
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("P1R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("P1R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("P1R") == 4) {
				// Level 4 is where the currency first switches. Example: with Rifle at 6 and P1R
				// at 4, the silver pair is hidden, the gold pair is shown and goldRate reads 10.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				// Gold prices start again at 10 instead of going on from the silver 25 of level 3.
				// The number alone does not tell which level was reached; the visible icon decides
				// which currency it means.
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("P1R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("P1R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("P1R") == 7) {
				// Level 7 returns to silver after three gold levels, so this branch has to turn
				// silver back on and gold off itself, rather than rely on the state a lower level
				// left.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("P1R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("P1R") == 9) {
				// Level 9 is the highest level that still shows a price; one level more and the
				// else branch takes over.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				// Reached for a level of 0, of 10 or more, or below 0. Only these two objects
				// change: the coin icons and rate labels stay exactly as they were, so their state
				// comes from whatever was shown before.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			// Each case ends in break, as C# does not let one case run on into the next. The else
			// branch above is the only way a case ends in the fully-upgraded state.
			break;
		// Weapon 7 reads P2R and is priced by the same table. Example: with P2R at 8, the silver
		// pair is shown and silverRate reads 70.
		case 7:
			if (PlayerPrefs.GetInt ("P2R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("P2R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("P2R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("P2R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("P2R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("P2R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("P2R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("P2R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("P2R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 8 reads P3R. Example: with P3R at 3, silver stays showing and silverRate is set
		// to 25, the last silver price before the gold run at levels 4 to 6.
		case 8:
			if (PlayerPrefs.GetInt ("P3R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("P3R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("P3R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("P3R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				// Example for this weapon: with P3R at 4, gold replaces silver and goldRate reads
				// 10, even though the previous level cost silver 25.
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("P3R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("P3R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("P3R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("P3R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("P3R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 9 reads P4R. Example: with P4R at 6, the gold pair shows with goldRate at 25; at
		// level 7 the display drops back to silver 50.
		case 9:
			if (PlayerPrefs.GetInt ("P4R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("P4R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("P4R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("P4R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("P4R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("P4R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("P4R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("P4R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("P4R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 10 reads P5R, the last key of the first group of five. Example: with P5R at 1,
		// the silver pair shows with silverRate at 10.
		case 10:
			if (PlayerPrefs.GetInt ("P5R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("P5R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("P5R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("P5R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("P5R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("P5R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("P5R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("P5R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				// With P5R at 8, silverRate reads 70, the highest silver price in the table; only
				// gold 50 at level 9 follows it.
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("P5R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 11 starts the second group of five keys, R1R to R5R, still priced by the same
		// table. Example: with R1R at 5, the gold pair shows with goldRate at 15.
		case 11:
			if (PlayerPrefs.GetInt ("R1R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("R1R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("R1R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("R1R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("R1R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("R1R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("R1R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("R1R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("R1R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 12 reads R2R. Example: with R2R at 2, the silver pair is shown and silverRate
		// reads 15.
		case 12:
			if (PlayerPrefs.GetInt ("R2R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("R2R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("R2R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("R2R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("R2R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("R2R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("R2R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("R2R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("R2R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 13 reads R3R. Example: with R3R at 9, the gold pair shows with goldRate at 50,
		// the last priced level.
		case 13:
			if (PlayerPrefs.GetInt ("R3R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("R3R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("R3R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("R3R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("R3R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("R3R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("R3R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("R3R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("R3R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				// For weapon 13, an unsaved R3R reads as 0 and lands here, the same as a level of
				// 10.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 14 reads R4R. Example: with R4R at 7, gold goes off and silver comes on, and
		// silverRate reads 50.
		case 14:
			if (PlayerPrefs.GetInt ("R4R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("R4R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("R4R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("R4R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("R4R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("R4R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("R4R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("R4R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("R4R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 15 reads R5R, ending the second group. Example: with R5R at 10, no level test
		// matches, so the buy object is hidden and the fully-upgraded one shown, while the coin
		// pair is left untouched.
		case 15:
			if (PlayerPrefs.GetInt ("R5R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("R5R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("R5R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("R5R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("R5R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("R5R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("R5R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("R5R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("R5R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 16 starts the third group, S1R to S5R. Example: with S1R at 4, the gold pair
		// shows with goldRate at 10.
		case 16:
			if (PlayerPrefs.GetInt ("S1R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("S1R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("S1R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("S1R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("S1R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("S1R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("S1R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("S1R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("S1R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 17 reads S2R. Example: if S2R was never saved, it reads as 0, every test fails,
		// and the weapon is shown as fully upgraded.
		case 17:
			if (PlayerPrefs.GetInt ("S2R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("S2R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("S2R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("S2R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("S2R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("S2R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("S2R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("S2R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("S2R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 18 reads S3R. Example: with S3R at 5, the gold pair shows with goldRate at 15.
		case 18:
			if (PlayerPrefs.GetInt ("S3R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("S3R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("S3R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("S3R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("S3R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("S3R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("S3R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("S3R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("S3R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 19 reads S4R. Example: with S4R at 8, the silver pair shows with silverRate at
		// 70.
		case 19:
			if (PlayerPrefs.GetInt ("S4R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("S4R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("S4R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("S4R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("S4R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("S4R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("S4R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("S4R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("S4R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				// As in every case, a level outside 1 to 9 for weapon 19 only swaps the buy and
				// fully-upgraded objects.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		// Weapon 20 is the highest number with a case and reads S5R. Example: with S5R at 1, the
		// silver pair shows with silverRate at 10.
		case 20:
			if (PlayerPrefs.GetInt ("S5R") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "10";
			} else if (PlayerPrefs.GetInt ("S5R") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "15";
			} else if (PlayerPrefs.GetInt ("S5R") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "25";
			} else if (PlayerPrefs.GetInt ("S5R") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "10";
			} else if (PlayerPrefs.GetInt ("S5R") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "15";
			} else if (PlayerPrefs.GetInt ("S5R") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "25";
			} else if (PlayerPrefs.GetInt ("S5R") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "50";
			} else if (PlayerPrefs.GetInt ("S5R") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = "70";
			} else if (PlayerPrefs.GetInt ("S5R") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = "50";
			} else {
				// This is the last fully-upgraded branch. After it, the method returns with the
				// range panel showing either a single price or the fully-upgraded object.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			break;
		}
	}
}
