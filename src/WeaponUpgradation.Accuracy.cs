/*
 * Shows the accuracy-upgrade panel and fills in the price of the next accuracy level for the
 * weapon whose number is stored under the "Rifle" PlayerPrefs key. OnAccuracy first sets which
 * panels are visible. It then maps the weapon number (6 to 20) to that weapon's own accuracy-level
 * key and reads an integer level from it. Levels 1 to 9 choose a currency and an amount from one
 * price table that every case repeats unchanged. Any other level switches the panel to its fully
 * upgraded state. The method only reads PlayerPrefs and saves nothing.
 */
using UnityEngine;
using UnityEngine.UI;
 

public partial class WeaponUpgradation : MonoBehaviour {



	/// <summary>
	/// Takes no arguments and relies on the serialized fields of this partial class being assigned.
	/// The price comes from two lookups: the "Rifle" value selects a per-weapon key, and that key's
	/// level selects a row of the price table. For example, with "Rifle" = 12 and "R2Ac" = 5, the
	/// gold icon and goldRate appear and the text reads "15". Every call ends with accuracyP
	/// visible and the damage, bullets and range panels hidden.
	/// </summary>
	public void OnAccuracy()
	{
		// Hiding the other three stat panels while showing the accuracy one leaves only one stat
		// panel on screen, whichever panel was active before this call.
		damageP.SetActive (false);
		accuracyP.SetActive (true);
		bulletsP.SetActive (false);
		rangeP.SetActive (false);
		// The buyable state is reset here because only the final else branch of each case turns it
		// around. Without this reset, a weapon shown as fully upgraded on an earlier call would
		// keep hiding the buy control for a weapon that still has levels left.
		buyUpgrade.SetActive (true);
		fullyUpgraded.SetActive (false);

		// PlayerPrefs.GetInt returns 0 when the key is absent, and 0 matches no case, nor does any
		// number below 6 or above 20. In that case gold, silver, goldRate and silverRate are not
		// touched, so they keep whatever state and text an earlier call left. buyUpgrade stays
		// shown from the reset above.
		switch (PlayerPrefs.GetInt ("Rifle")) {
		// Weapon number 6 reads its level from "P1Ac". All fifteen cases use the same table:
		// levels 1, 2 and 3 cost 10, 15 and 25 silver; levels 4, 5 and 6 cost 10, 15 and 25 gold;
		// levels 7 and 8 cost 50 and 70 silver; level 9 costs 50 gold.
		case 6:
			// Each test calls GetInt again on the same key. Because the tests compare against
			// distinct values, at most one branch can match, so the order of the tests does not
			// change the result.
			if (PlayerPrefs.GetInt ("P1Ac") == 1) {
				// Every priced branch sets all four currency objects, both icons and both labels,
				// so afterwards one currency icon and one amount label are visible, whatever the
				// previous call showed.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				// The int literal becomes its decimal text, so the label reads "10". Only the
				// label made visible gets new text; the hidden goldRate keeps whatever text it
				// had.
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("P1Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("P1Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("P1Ac") == 4) {
				// Level 4 is the first row priced in gold, so visibility flips: gold and goldRate
				// turn on, silver and silverRate turn off, and the amount goes to goldRate
				// instead.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("P1Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("P1Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("P1Ac") == 7) {
				// At level 7 the currency goes back to silver. The table therefore changes
				// currency by band (silver, gold, silver, gold) instead of rising steadily in one
				// currency.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("P1Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("P1Ac") == 9) {
				// Level 9 is the last priced row. A stored level of 10 or more falls through to
				// the else below.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				// Reached for level 0 (also what GetInt returns when "P1Ac" is absent), for
				// negative levels and for any level of 10 or more. Only the buy and fully upgraded
				// objects change here; the currency icons and labels keep their earlier state.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			// C# does not let one case's block fall through into the next, so every case in this
			// switch ends with a break.
			break;
		// Weapon number 7 reads "P2Ac" with the same table. A stored level of 2, for example,
		// passes the first test, fails it, matches the second, and shows silver with the text
		// "15".
		case 7:
			if (PlayerPrefs.GetInt ("P2Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("P2Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("P2Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("P2Ac") == 4) {
				// As for every weapon, the fourth row moves the price from silverRate to goldRate.
				// After a level-3 weapon, viewing a level-4 weapon hides the silver label that
				// still reads "25".
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("P2Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("P2Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("P2Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("P2Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("P2Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 8 reads "P3Ac". With level 6, tests one to five fail, the sixth matches,
		// and goldRate is shown reading "25".
		case 8:
			if (PlayerPrefs.GetInt ("P3Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("P3Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("P3Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("P3Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("P3Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("P3Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("P3Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("P3Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("P3Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 9 reads "P4Ac". With "P4Ac" = 8, the first seven tests fail, the eighth
		// matches, and silver with "70" is shown, the largest amount in the table.
		case 9:
			if (PlayerPrefs.GetInt ("P4Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("P4Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("P4Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("P4Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("P4Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("P4Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("P4Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("P4Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("P4Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 10 reads "P5Ac", the last of the five keys that begin with P. Weapon
		// numbers 6 to 10 map to "P1Ac" to "P5Ac" in order, so the key number is the weapon number
		// minus 5.
		case 10:
			if (PlayerPrefs.GetInt ("P5Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("P5Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("P5Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("P5Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("P5Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("P5Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("P5Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("P5Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("P5Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 11 begins the keys that start with R. "R1Ac" to "R5Ac" serve weapon
		// numbers 11 to 15 in order, so the key number is the weapon number minus 10.
		case 11:
			if (PlayerPrefs.GetInt ("R1Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("R1Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("R1Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("R1Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("R1Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("R1Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("R1Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("R1Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("R1Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 12 reads "R2Ac". With level 3, silver and silverRate are shown and the
		// label reads "25", the highest amount of the first silver band.
		case 12:
			if (PlayerPrefs.GetInt ("R2Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("R2Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("R2Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("R2Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("R2Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("R2Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("R2Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("R2Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("R2Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 13 reads "R3Ac". Its branches differ from the other cases only in this key
		// name. A level of 5 gives gold at "15".
		case 13:
			if (PlayerPrefs.GetInt ("R3Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("R3Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("R3Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("R3Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("R3Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("R3Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("R3Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("R3Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("R3Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 14 reads "R4Ac". A level of 1 gives the cheapest row, silver at "10".
		case 14:
			if (PlayerPrefs.GetInt ("R4Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("R4Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("R4Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("R4Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("R4Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("R4Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("R4Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("R4Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("R4Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 15 reads "R5Ac", the last R key. With "R5Ac" = 9, the final priced branch
		// runs and goldRate reads "50".
		case 15:
			if (PlayerPrefs.GetInt ("R5Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("R5Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("R5Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("R5Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("R5Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("R5Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("R5Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("R5Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("R5Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 16 begins the keys that start with S. "S1Ac" to "S5Ac" serve weapon
		// numbers 16 to 20, so the key number is the weapon number minus 15.
		case 16:
			if (PlayerPrefs.GetInt ("S1Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("S1Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("S1Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("S1Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("S1Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("S1Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("S1Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("S1Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("S1Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 17 reads "S2Ac". A level of 7 gives silver at "50".
		case 17:
			if (PlayerPrefs.GetInt ("S2Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("S2Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("S2Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("S2Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("S2Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("S2Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("S2Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("S2Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("S2Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 18 reads "S3Ac". A level of 4 gives gold at "10", the first gold row.
		case 18:
			if (PlayerPrefs.GetInt ("S3Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("S3Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("S3Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("S3Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("S3Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("S3Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("S3Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("S3Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("S3Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 19 reads "S4Ac". A level of 8 gives silver at "70".
		case 19:
			if (PlayerPrefs.GetInt ("S4Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("S4Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("S4Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("S4Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("S4Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("S4Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("S4Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("S4Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("S4Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			break;
		// Weapon number 20 reads "S5Ac". It is the highest weapon number the switch handles; any
		// larger "Rifle" value leaves the currency display unchanged.
		case 20:
			if (PlayerPrefs.GetInt ("S5Ac") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("S5Ac") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =15.ToString () ;
			} else if (PlayerPrefs.GetInt ("S5Ac") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("S5Ac") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =10.ToString () ;
			} else if (PlayerPrefs.GetInt ("S5Ac") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =15.ToString();
			} else if (PlayerPrefs.GetInt ("S5Ac") == 6) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =25.ToString () ;
			} else if (PlayerPrefs.GetInt ("S5Ac") == 7) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =50.ToString () ;
			} else if (PlayerPrefs.GetInt ("S5Ac") == 8) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text =70.ToString () ;
			} else if (PlayerPrefs.GetInt ("S5Ac") == 9) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text =50.ToString () ;
			} else {
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}


			// After this last break the method returns, with no further change to the panels.
			break;
		}
	}
}
