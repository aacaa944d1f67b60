/*
 * Shows the damage tab of the upgrade screen and fills in the price display for the damage upgrade
 * of the selected item. OnDamage first makes damageP the only visible panel of the four and resets
 * the buyUpgrade/fullyUpgraded pair. It then reads the item number from PlayerPrefs key "Rifle"
 * and maps each number from 1 to 20 to one level key: K1D–K5D, P1D–P5D, R1D–R5D or S1D–S5D. The
 * stored step in that key, from 1 to 9, decides whether the gold or the silver display is shown
 * and which number it carries; any other step shows fullyUpgraded instead. The method only reads
 * PlayerPrefs and changes UI state, and it writes nothing back.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class WeaponUpgradation : MonoBehaviour
{

    /// <summary>
    /// All twenty cases below run the same nine-step table and differ only in the PlayerPrefs key
    /// they read. The method changes only the active state of its GameObjects and the text of
    /// goldRate and silverRate, so calling it again with the same stored values gives the same
    /// screen. goldRate and silverRate are reached through .gameObject and .text, so they are
    /// components and not GameObjects.
    /// </summary>
    public void OnDamage()
    {

        // Turning on damageP and turning off accuracyP, bulletsP and rangeP leaves exactly one of
        // the four panels visible. If another tab was open before this call, its panel is hidden
        // here.
        damageP.SetActive(true);
        accuracyP.SetActive(false);
        bulletsP.SetActive(false);
        rangeP.SetActive(false);
		// This resets to the "can buy" state before the lookup. The else branches below only ever
		// switch buyUpgrade off and fullyUpgraded on, and nothing else in this method switches
		// them back. Without this reset, a maxed item viewed earlier would leave fullyUpgraded
		// showing for an item that still has steps left.
		buyUpgrade.SetActive (true);
		fullyUpgraded.SetActive (false);




		// The value stored under "Rifle" selects the item: 1–5 use the K keys, 6–10 the P keys,
		// 11–15 the R keys and 16–20 the S keys. A value outside 1–20, including the 0 that GetInt
		// returns when the key is absent, matches no case. Then the panels and the buy/fully pair
		// are set as above, but gold, silver and both rate texts keep whatever state they already
		// had.
		switch (PlayerPrefs.GetInt("Rifle")) {

		// Selection 1 reads its step from K1D. Each branch calls GetInt again rather than caching
		// the value, so a chain that reaches step 9 reads the key nine times. The result is the
		// same each time because nothing in this method writes to PlayerPrefs.
		case 1:
			if (PlayerPrefs.GetInt ("K1D") == 1) {
				// Every branch toggles a pair: the gold icon with goldRate, and the silver icon
				// with silverRate. Only one currency is ever visible after a step from 1 to 9.
				// Step 1 picks silver with the number 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				// Calling ToString on an int literal produces its plain decimal text, so the label
				// reads "10". Only the visible label's text is written; goldRate keeps its old
				// text while it is hidden.
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("K1D") == 2) {
				// Step 2 is still silver and raises the number to 15. The three lowest steps (10,
				// 15, 25) are all silver.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("K1D") == 3) {
				// Step 3 is the last of the first silver run and shows 25. At step 4 the display
				// switches to gold.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("K1D") == 4) {
				// Steps 4–6 use gold and restart the number at 10. Because the shown number resets
				// to 10 here, the number alone does not rank the steps; the currency shown matters
				// as well.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("K1D") == 5) {
				// Step 5 shows gold at 15. It is a copy of the step-2 values with the two
				// currencies swapped.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("K1D") == 6) {

				// Step 6 shows gold at 25, the last gold step before the table switches back to
				// silver.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("K1D") == 7) {

				// Steps 7 and 8 switch back to silver with higher numbers, 50 and 70. For example,
				// K1D = 7 lands here and silverRate reads "50".
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("K1D") == 8) {

				// Step 8 shows silver at 70, the largest number in the table. The only step after
				// it is gold.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("K1D") == 9) {

				// Step 9 is the last purchasable step and shows gold at 50. A stored 10 or higher
				// falls to the else below.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// This branch is reached for any step outside 1–9: 0 (which includes a missing
				// key, since GetInt defaults to 0), a negative number, or 10 and above. Only the
				// buy/fully pair is flipped. gold, silver, goldRate and silverRate are left as
				// they were, so they keep the state set by an earlier call.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			// Each case ends with break because C# does not allow fall-through between non-empty
			// case sections.
			break;

		// Selection 2 uses K2D with the same step table as K1D. For example, Rifle = 2 and K2D = 3
		// gives silver "25".
		case 2:
			if (PlayerPrefs.GetInt ("K2D") == 1) {
				// Step 1 for K2D: the silver icon and silverRate are shown, gold is hidden, and
				// the text becomes "10".
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("K2D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("K2D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("K2D") == 4) {
				// K2D step 4 crosses from silver to gold. goldRate becomes "10" and silverRate is
				// hidden with its old text left in place.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("K2D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("K2D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("K2D") == 7) {

				// K2D step 7 returns to silver at 50, just as in the K1D case.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("K2D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("K2D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// K2D is 0, below 1 or above 9: the purchase control is hidden and fullyUpgraded
				// is shown.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;

		// Selection 3 reads K3D. Only the key differs from the cases above, so changing a price
		// means editing the same branch in all twenty cases.
		case 3:
			if (PlayerPrefs.GetInt ("K3D") == 1) {
				// K3D step 1 shows silver at 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("K3D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("K3D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("K3D") == 4) {
				// K3D step 4: gold at 10. Here the gold pair is turned on and the silver pair off,
				// the reverse of the three steps before.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("K3D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("K3D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("K3D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("K3D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("K3D") == 9) {

				// K3D step 9 shows gold at 50. Any higher stored value is handled by the else that
				// follows.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// K3D is outside 1–9, so fullyUpgraded replaces buyUpgrade. This is the only
				// branch that changes these two after the reset at the top.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;

		// Selection 4 reads K4D. Worked example: K4D = 6 skips five comparisons and lands on the
		// gold branch that writes "25".
		case 4:
			if (PlayerPrefs.GetInt ("K4D") == 1) {
				// K4D step 1: silver pair visible, the number set to 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("K4D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("K4D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("K4D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("K4D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("K4D") == 6) {

				// K4D step 6, gold at 25: the branch reached in the example above.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("K4D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("K4D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("K4D") == 9) {

				// K4D step 9, gold at 50.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// K4D is outside 1–9: the purchase control gives way to fullyUpgraded.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;

		// Selection 5 reads K5D, the last of the K keys. The next case switches to the P keys.
		case 5:
			if (PlayerPrefs.GetInt ("K5D") == 1) {
				// K5D step 1 shows silver 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("K5D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("K5D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("K5D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("K5D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("K5D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("K5D") == 7) {

				// K5D step 7: silver at 50. The silver icon is re-enabled here even if an earlier
				// gold step had hidden it.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("K5D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("K5D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// K5D is outside 1–9: fullyUpgraded is shown. The currency displays keep their
				// previous state.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;


		// Selection 6 is the first to use a P key, P1D. The step table is unchanged, so P1D = 2
		// shows silver "15".
		case 6:
			if (PlayerPrefs.GetInt ("P1D") == 1) {
				// P1D step 1: silver pair on, gold pair off, text "10".
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("P1D") == 2) {
				// P1D step 2 gives silver 15, as in the example for this case.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("P1D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("P1D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("P1D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("P1D") == 6) {

				// P1D step 6: gold at 25.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("P1D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("P1D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("P1D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// P1D is outside 1–9: buyUpgrade is hidden and fullyUpgraded shown.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;



		// Selection 7 reads P2D. Example: Rifle = 7 and P2D = 5 lands on the gold branch that
		// writes "15".
		case 7:
			if (PlayerPrefs.GetInt ("P2D") == 1) {
				// P2D step 1, silver at 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("P2D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("P2D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("P2D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("P2D") == 5) {
				// P2D step 5: gold at 15, the branch the example above reaches.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("P2D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("P2D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("P2D") == 8) {

				// P2D step 8 shows silver at 70, the largest number the table writes.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("P2D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// P2D is outside 1–9: fullyUpgraded shown.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;

		// Selection 8 reads P3D with the same nine steps.
		case 8:
			if (PlayerPrefs.GetInt ("P3D") == 1) {
				// P3D step 1: silver 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("P3D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("P3D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("P3D") == 4) {
				// P3D step 4: the switch to gold, number 10.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("P3D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("P3D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("P3D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("P3D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("P3D") == 9) {

				// P3D step 9: gold 50, the final purchasable step.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// P3D is outside 1–9: buyUpgrade hidden, fullyUpgraded shown.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 9 reads P4D.
		case 9:
			if (PlayerPrefs.GetInt ("P4D") == 1) {
				// P4D step 1 shows silver at 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("P4D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("P4D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("P4D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("P4D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("P4D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("P4D") == 7) {

				// P4D step 7: back to silver at 50, after the gold run of steps 4–6.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("P4D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("P4D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// P4D is outside 1–9: the fully-upgraded state is shown.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 10 reads P5D, the last of the P keys. The next case moves to the R keys.
		case 10:
			if (PlayerPrefs.GetInt ("P5D") == 1) {
				// P5D step 1: silver at 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("P5D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("P5D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("P5D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("P5D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("P5D") == 6) {

				// P5D step 6: gold at 25.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("P5D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("P5D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("P5D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// P5D is outside 1–9: fullyUpgraded replaces buyUpgrade.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 11 is the first to use an R key, R1D. Example: R1D = 8 walks past seven
		// comparisons and shows silver "70".
		case 11:
			if (PlayerPrefs.GetInt ("R1D") == 1) {
				// R1D step 1: silver pair, "10".
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("R1D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("R1D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("R1D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("R1D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("R1D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("R1D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("R1D") == 8) {

				// R1D step 8 gives silver 70, as in the example for this case.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("R1D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// R1D is outside 1–9: fullyUpgraded shown.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 12 reads R2D.
		case 12:
			if (PlayerPrefs.GetInt ("R2D") == 1) {
				// R2D step 1 shows silver at 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("R2D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("R2D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("R2D") == 4) {
				// R2D step 4: gold at 10.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("R2D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("R2D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("R2D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("R2D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("R2D") == 9) {

				// R2D step 9: gold at 50.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// R2D is outside 1–9: buyUpgrade hidden.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 13 reads R3D.
		case 13:
			if (PlayerPrefs.GetInt ("R3D") == 1) {
				// R3D step 1: silver 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("R3D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("R3D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("R3D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("R3D") == 5) {
				// R3D step 5 shows gold at 15.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("R3D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("R3D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("R3D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("R3D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// R3D is outside 1–9: fullyUpgraded shown, currency displays untouched.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 14 reads R4D. The blank line before the if does not change behaviour.
		case 14:

			// R4D step 1 shows silver at 10.
			if (PlayerPrefs.GetInt ("R4D") == 1) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("R4D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("R4D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("R4D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("R4D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("R4D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("R4D") == 7) {

				// R4D step 7: silver at 50.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("R4D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("R4D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// R4D is outside 1–9: fully-upgraded state.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 15 reads R5D, the last of the R keys.
		case 15:
			if (PlayerPrefs.GetInt ("R5D") == 1) {
				// R5D step 1: silver at 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("R5D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("R5D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("R5D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("R5D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("R5D") == 6) {

				// R5D step 6: gold at 25.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("R5D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("R5D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("R5D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// R5D is outside 1–9: fullyUpgraded shown.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 16 is the first to use an S key, S1D. Example: S1D = 4 shows gold "10" and
		// hides the silver pair.
		case 16:
			if (PlayerPrefs.GetInt ("S1D") == 1) {
				// S1D step 1: silver 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("S1D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("S1D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("S1D") == 4) {
				// S1D step 4 gives gold 10, as in the example for this case.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("S1D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("S1D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("S1D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("S1D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("S1D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// S1D is outside 1–9: buyUpgrade gives way to fullyUpgraded.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 17 reads S2D.
		case 17:
			if (PlayerPrefs.GetInt ("S2D") == 1) {
				// S2D step 1 shows silver at 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("S2D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("S2D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("S2D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("S2D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("S2D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("S2D") == 7) {

				// S2D step 7: silver at 50.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("S2D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("S2D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// S2D is outside 1–9: fully-upgraded state.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 18 reads S3D.
		case 18:
			if (PlayerPrefs.GetInt ("S3D") == 1) {
				// S3D step 1: silver at 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("S3D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("S3D") == 3) {
				// S3D step 3: silver at 25, the last silver step before gold begins.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("S3D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("S3D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("S3D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("S3D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("S3D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("S3D") == 9) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// S3D is outside 1–9: fullyUpgraded shown.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 19 reads S4D.
		case 19:
			if (PlayerPrefs.GetInt ("S4D") == 1) {
				// S4D step 1 shows silver at 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("S4D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("S4D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("S4D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("S4D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("S4D") == 6) {

				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("S4D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("S4D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("S4D") == 9) {

				// S4D step 9: gold at 50.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// S4D is outside 1–9: buyUpgrade hidden.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}

			break;
		// Selection 20 reads S5D and is the highest case. A Rifle value of 21 or more matches
		// nothing and leaves the currency displays unchanged.
		case 20:
			if (PlayerPrefs.GetInt ("S5D") == 1) {
				// S5D step 1: silver at 10.
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (10).ToString ();
			} else if (PlayerPrefs.GetInt ("S5D") == 2) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("S5D") == 3) {
				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (25).ToString ();

			} else if (PlayerPrefs.GetInt ("S5D") == 4) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (10).ToString ();

			} else if (PlayerPrefs.GetInt ("S5D") == 5) {
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (15).ToString ();

			} else if (PlayerPrefs.GetInt ("S5D") == 6) {

				// S5D step 6: gold at 25.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (25).ToString ();
			} else if (PlayerPrefs.GetInt ("S5D") == 7) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (50).ToString ();
			} else if (PlayerPrefs.GetInt ("S5D") == 8) {

				gold.SetActive (false);
				silver.SetActive (true);
				goldRate.gameObject.SetActive (false);
				silverRate.gameObject.SetActive (true);
				silverRate.text = (70).ToString ();
			} else if (PlayerPrefs.GetInt ("S5D") == 9) {

				// S5D step 9: gold at 50, the top purchasable step for the last item.
				gold.SetActive (true);
				silver.SetActive (false);
				goldRate.gameObject.SetActive (true);
				silverRate.gameObject.SetActive (false);
				goldRate.text = (50).ToString ();

			} else
			{
				// S5D is outside 1–9: fullyUpgraded replaces buyUpgrade.
				buyUpgrade.SetActive (false);
				fullyUpgraded.SetActive (true);
			}
			// Leaving the switch ends the method. The panel and buy/fully changes made before the
			// switch stay in effect even when no case matched.
			break;
		}
    }
}
