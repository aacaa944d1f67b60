/*
 * Moves a weapon-shop display one position forward and redraws the shared panel for the weapon at
 * the new position. The position is stored in the PlayerPrefs int "Rifle", so it persists between
 * sessions. OnRight reads that value, adds one, saves it, and then switches on it across twenty
 * positions. Each position shows one entry of weapons, sets the name text and the left and right
 * objects, and then shows either the buyWeapon object or the equip and upgrade controls. The stat
 * bars are filled from per-weapon PlayerPrefs keys. The buttons and bars are fields shared by
 * every case, so each case must leave them in a state that fits the position it lands on.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class WeaponUpgradation : MonoBehaviour
{
	/// <summary>
	/// Shows the next weapon. The result comes from the stored position plus one: positions 1–5 use
	/// knife keys, 6–10 pistol keys, 11–15 rifle keys and 16–20 sniper keys. The model shown is
	/// weapons[position − 1], and the equipped slot value is the position within its group of five.
	/// </summary>
	public void OnRight()
	{
		// Sets a baseline before the switch: buyUpgrade on, buyWeapon and fullyUpgraded off. An
		// unowned weapon overrides this to show buyWeapon only, and a maxed weapon to show
		// fullyUpgraded only. Any other case keeps the baseline.
		buyWeapon.SetActive(false);
		// The click plays before any state change, so it sounds even when the new position matches
		// no case.
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		buyUpgrade.SetActive(true);
		fullyUpgraded.SetActive(false);
		// GetInt returns 0 for a key that has never been saved, so the first press on a fresh
		// install lands on position 1.
		gunNumber = PlayerPrefs.GetInt("Rifle");
		// Example: a stored 5 becomes 6, which selects the "alfa combat" case.
		gunNumber = gunNumber + 1;
		// The new position is saved before the switch. If the stored value was 20 or more, the
		// saved value goes past 20, the default branch runs, and only the baseline from the top is
		// applied.
		PlayerPrefs.SetInt("Rifle", gunNumber);
		// Arrow rule across the cases: positions 1, 6, 11 and 16 hide left, positions 5, 10, 15
		// and 20 hide right, and every other position shows both.
		switch (gunNumber)
		{
			// Knife group, slot 1: model index 0, ownership key "knife1", equipped when "1stOne"
			// is 1, damage key "K1D".
			case 1:
				GunName.text = "UTX-70";
				left.SetActive(false);
				right.SetActive(true);
				// Only the exact value 1 counts as owned. A missing key reads as 0 and falls to
				// the buy branch.
				if (PlayerPrefs.GetInt("knife1") == 1)
				{
					// Shows only weapons[0] and hides the other nineteen. This loop, like every
					// one below, indexes 0 through 19, so weapons must hold at least twenty
					// entries.
					for(int i = 0; i < 20; i++)
					{
						if (i == 0)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					// "1stOne" holds which knife slot (1–5) is equipped. A match shows equiped and
					// hides equip; otherwise the reverse, so exactly one of the two is visible.
					if (PlayerPrefs.GetInt("1stOne") == 1)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					// Knives have a single upgrade level, so reaching 10 on damage alone swaps
					// buyUpgrade for fullyUpgraded.
					if (PlayerPrefs.GetInt("K1D") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// The level maps to a fill in tenths: K1D of 4 gives 0.4, and 10 gives a full
					// bar. Only damageBar is set for knives, so the other three bars keep the
					// values from the last weapon drawn.
					damageBar.fillAmount = PlayerPrefs.GetInt("K1D") * 0.1f;
				}
				else
				{
					// Unowned path: equip, equiped, buyUpgrade and fullyUpgraded are hidden and
					// buyWeapon is shown. No bar is updated here, so the bars show whatever was
					// drawn before.
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					// The model is still shown while unowned, so the weapon is visible before it
					// is bought.
					for (int i = 0; i < 20; i++)
					{
						if (i == 0)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Knife slot 2: model index 1, owned via "knife2", equipped when "1stOne" is 2, maxed
			// when "K2D" is 10.
			case 2:
				GunName.text = "Nemesis";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("knife2") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 1)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("1stOne") == 2)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					// As with every knife, only the damage level decides fullyUpgraded.
					if (PlayerPrefs.GetInt("K2D") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// K2D of 7 fills damageBar to 0.7.
					damageBar.fillAmount = PlayerPrefs.GetInt("K2D") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 1)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Knife slot 3: model index 2, keys "knife3", "1stOne" == 3 and "K3D".
			case 3:
				GunName.text = "scarab";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("knife3") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 2)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("1stOne") == 3)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("K3D") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// K3D of 0, or never saved, leaves damageBar empty.
					damageBar.fillAmount = PlayerPrefs.GetInt("K3D") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 2)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Knife slot 4: model index 3, keys "knife4", "1stOne" == 4 and "K4D".
			case 4:
				GunName.text = "Halo";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("knife4") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 3)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("1stOne") == 4)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("K4D") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// K4D of 10 gives a full bar, alongside the fullyUpgraded swap just above.
					damageBar.fillAmount = PlayerPrefs.GetInt("K4D") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 3)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Last knife: right is hidden here. Model index 4, keys "knife5", "1stOne" == 5 and
			// "K5D".
			case 5:
				GunName.text = "katana";
				left.SetActive(true);
				right.SetActive(false);
				if (PlayerPrefs.GetInt("knife5") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 4)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("1stOne") == 5)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("K5D") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// K5D of 2 fills damageBar to 0.2.
					damageBar.fillAmount = PlayerPrefs.GetInt("K5D") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 4)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Start of the pistol group, so left is hidden again. Model index 5, ownership key
			// "pistol1", slot key "2ndOne" with value 1. Four stat keys are used: P1D, P1Bu, P1Ac
			// and P1R.
			case 6:
				GunName.text = "alfa combat";
				left.SetActive(false);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("pistol1") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 5)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					// "2ndOne" is a separate key from "1stOne", so the equipped pistol is tracked
					// apart from the equipped knife.
					if (PlayerPrefs.GetInt("2ndOne") == 1)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					// fullyUpgraded shows only when all four stats are at 10.
					if (PlayerPrefs.GetInt("P1D") == 10 && PlayerPrefs.GetInt("P1Bu") == 10 && PlayerPrefs.GetInt("P1Ac") == 10 && PlayerPrefs.GetInt("P1R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// Each of the four bars gets its own level in tenths. Example: P1D 3 and P1Bu
					// 10 give fills of 0.3 and 1.0. A maxed bar alone does not show fullyUpgraded
					// unless all four reach 10.
					damageBar.fillAmount = PlayerPrefs.GetInt("P1D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("P1Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("P1Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("P1R") * 0.1f;
				}
				else
				{
					// Unowned pistol: same buy-only state as the knives. All four bars keep their
					// previous fills.
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 5)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Pistol slot 2: model index 6, keys "pistol2" and "2ndOne" == 2, stats with the P2
			// prefix.
			case 7:
				GunName.text = "amt hard";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("pistol2") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 6)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("2ndOne") == 2)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					// A weapon at 10/10/10/9 keeps buyUpgrade from the baseline and does not show
					// fullyUpgraded.
					if (PlayerPrefs.GetInt("P2D") == 10 && PlayerPrefs.GetInt("P2Bu") == 10 && PlayerPrefs.GetInt("P2Ac") == 10 && PlayerPrefs.GetInt("P2R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					damageBar.fillAmount = PlayerPrefs.GetInt("P2D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("P2Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("P2Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("P2R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 6)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Pistol slot 3: model index 7, keys "pistol3" and "2ndOne" == 3, stats with the P3
			// prefix.
			case 8:
				GunName.text = "astra a-60";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("pistol3") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 7)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("2ndOne") == 3)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("P3D") == 10 && PlayerPrefs.GetInt("P3Bu") == 10 && PlayerPrefs.GetInt("P3Ac") == 10 && PlayerPrefs.GetInt("P3R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// Example: P3D 5, P3Bu 6, P3Ac 0 and P3R 8 give fills of 0.5, 0.6, 0.0 and
					// 0.8.
					damageBar.fillAmount = PlayerPrefs.GetInt("P3D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("P3Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("P3Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("P3R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 7)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Pistol slot 4: model index 8, keys "pistol4" and "2ndOne" == 4, stats with the P4
			// prefix.
			case 9:
				GunName.text = "beholla pistol";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("pistol4") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 8)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("2ndOne") == 4)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					// All four P4 levels must equal exactly 10 for the maxed state.
					if (PlayerPrefs.GetInt("P4D") == 10 && PlayerPrefs.GetInt("P4Bu") == 10 && PlayerPrefs.GetInt("P4Ac") == 10 && PlayerPrefs.GetInt("P4R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					damageBar.fillAmount = PlayerPrefs.GetInt("P4D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("P4Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("P4Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("P4R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 8)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Last pistol, so right is hidden. Model index 9, keys "pistol5" and "2ndOne" == 5,
			// stats with the P5 prefix.
			case 10:
				GunName.text = "sif P-239";
				left.SetActive(true);
				right.SetActive(false);
				if (PlayerPrefs.GetInt("pistol5") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 9)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("2ndOne") == 5)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("P5D") == 10 && PlayerPrefs.GetInt("P5Bu") == 10 && PlayerPrefs.GetInt("P5Ac") == 10 && PlayerPrefs.GetInt("P5R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// An unsaved P5 stat reads as 0 and leaves its bar empty.
					damageBar.fillAmount = PlayerPrefs.GetInt("P5D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("P5Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("P5Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("P5R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 9)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Start of the rifle group: model index 10, slot key "3rdOne" with value 1, stats with
			// the R1 prefix.
			case 11:
				GunName.text = "mp5";
				left.SetActive(false);
				right.SetActive(true);
				// This position has no ownership check. The model, equip controls and all four
				// bars are always shown. buyWeapon stays hidden from the reset above, and
				// buyUpgrade stays shown unless all four levels are at 10.
				for (int i = 0; i < 20; i++)
				{
					if (i == 10)
					{
						weapons[i].SetActive(true);
					}
					else
					{
						weapons[i].SetActive(false);
					}
				}
				// "3rdOne" is the rifle group's equipped slot, set apart from the knife and pistol
				// slot keys.
				if (PlayerPrefs.GetInt("3rdOne") == 1)
				{
					equiped.SetActive(true);
					equip.SetActive(false);
				}
				else
				{
					equiped.SetActive(false);
					equip.SetActive(true);
				}
				// Because this position has no ownership gate, this check alone decides between
				// buyUpgrade and fullyUpgraded.
				if (PlayerPrefs.GetInt("R1D") == 10 && PlayerPrefs.GetInt("R1Bu") == 10 && PlayerPrefs.GetInt("R1Ac") == 10 && PlayerPrefs.GetInt("R1R") == 10)
				{
					buyUpgrade.SetActive(false);
					buyWeapon.SetActive(false);
					fullyUpgraded.SetActive(true);
				}
				// With no R1 keys saved, all four bars fill to 0.
				damageBar.fillAmount = PlayerPrefs.GetInt("R1D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("R1Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("R1Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("R1R") * 0.1f;
				break;
			// Rifle slot 2: model index 11, ownership key "rifle2", "3rdOne" == 2, stats with the
			// R2 prefix.
			case 12:
				GunName.text = "ak-47";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("rifle2") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 11)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("3rdOne") == 2)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					// All four R2 levels must be 10 to swap in fullyUpgraded.
					if (PlayerPrefs.GetInt("R2D") == 10 && PlayerPrefs.GetInt("R2Bu") == 10 && PlayerPrefs.GetInt("R2Ac") == 10 && PlayerPrefs.GetInt("R2R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					damageBar.fillAmount = PlayerPrefs.GetInt("R2D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("R2Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("R2Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("R2R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 11)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Rifle slot 3: model index 12, keys "rifle3" and "3rdOne" == 3, stats with the R3
			// prefix.
			case 13:
				GunName.text = "M-4";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("rifle3") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 12)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("3rdOne") == 3)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("R3D") == 10 && PlayerPrefs.GetInt("R3Bu") == 10 && PlayerPrefs.GetInt("R3Ac") == 10 && PlayerPrefs.GetInt("R3R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// R3Bu of 9 fills bulletsBar to 0.9.
					damageBar.fillAmount = PlayerPrefs.GetInt("R3D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("R3Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("R3Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("R3R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 12)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Rifle slot 4: model index 13, keys "rifle4" and "3rdOne" == 4, stats with the R4
			// prefix.
			case 14:
				GunName.text = "shotgun-16";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("rifle4") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 13)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("3rdOne") == 4)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("R4D") == 10 && PlayerPrefs.GetInt("R4Bu") == 10 && PlayerPrefs.GetInt("R4Ac") == 10 && PlayerPrefs.GetInt("R4R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					damageBar.fillAmount = PlayerPrefs.GetInt("R4D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("R4Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("R4Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("R4R") * 0.1f;
				}
				else
				{
					// Unowned: buyWeapon only. The four bars are not refreshed.
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 13)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Last rifle, so right is hidden. Model index 14, keys "rifle5" and "3rdOne" == 5,
			// stats with the R5 prefix.
			case 15:
				GunName.text = "machine gun";
				left.SetActive(true);
				right.SetActive(false);
				if (PlayerPrefs.GetInt("rifle5") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 14)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("3rdOne") == 5)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("R5D") == 10 && PlayerPrefs.GetInt("R5Bu") == 10 && PlayerPrefs.GetInt("R5Ac") == 10 && PlayerPrefs.GetInt("R5R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// Example: R5D 1 and R5R 10 give fills of 0.1 and 1.0.
					damageBar.fillAmount = PlayerPrefs.GetInt("R5D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("R5Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("R5Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("R5R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 14)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Start of the sniper group, so left is hidden. Model index 15, ownership key
			// "sniper1", slot key "4thOne" with value 1, stats with the S1 prefix.
			case 16:
				GunName.text = "As-50";
				left.SetActive(false);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("sniper1") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 15)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					// "4thOne" is the sniper group's own equipped slot.
					if (PlayerPrefs.GetInt("4thOne") == 1)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("S1D") == 10 && PlayerPrefs.GetInt("S1Bu") == 10 && PlayerPrefs.GetInt("S1Ac") == 10 && PlayerPrefs.GetInt("S1R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// Same tenths mapping as the other groups: S1Ac of 6 gives 0.6.
					damageBar.fillAmount = PlayerPrefs.GetInt("S1D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("S1Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("S1Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("S1R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 15)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Sniper slot 2: model index 16, keys "sniper2" and "4thOne" == 2, stats with the S2
			// prefix.
			case 17:
				GunName.text = "Ms-elite";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("sniper2") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 16)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("4thOne") == 2)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					// All four S2 levels must be 10 to show fullyUpgraded.
					if (PlayerPrefs.GetInt("S2D") == 10 && PlayerPrefs.GetInt("S2Bu") == 10 && PlayerPrefs.GetInt("S2Ac") == 10 && PlayerPrefs.GetInt("S2R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					damageBar.fillAmount = PlayerPrefs.GetInt("S2D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("S2Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("S2Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("S2R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 16)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Sniper slot 3: model index 17, keys "sniper3" and "4thOne" == 3, stats with the S3
			// prefix.
			case 18:
				GunName.text = "Dragunov-80";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("sniper3") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 17)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("4thOne") == 3)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("S3D") == 10 && PlayerPrefs.GetInt("S3Bu") == 10 && PlayerPrefs.GetInt("S3Ac") == 10 && PlayerPrefs.GetInt("S3R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					damageBar.fillAmount = PlayerPrefs.GetInt("S3D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("S3Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("S3Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("S3R") * 0.1f;
				}
				else
				{
					// Unowned sniper: buy-only state. The bars keep their earlier fills.
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 17)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Sniper slot 4: model index 18, keys "sniper4" and "4thOne" == 4, stats with the S4
			// prefix.
			case 19:
				GunName.text = "sniper 32-A";
				left.SetActive(true);
				right.SetActive(true);
				if (PlayerPrefs.GetInt("sniper4") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 18)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("4thOne") == 4)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					if (PlayerPrefs.GetInt("S4D") == 10 && PlayerPrefs.GetInt("S4Bu") == 10 && PlayerPrefs.GetInt("S4Ac") == 10 && PlayerPrefs.GetInt("S4R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					// S4D of 8 fills damageBar to 0.8.
					damageBar.fillAmount = PlayerPrefs.GetInt("S4D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("S4Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("S4Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("S4R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 18)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Final position: right is hidden, and only left stays active. Model index 19, keys
			// "sniper5" and "4thOne" == 5, stats with the S5 prefix.
			case 20:
				GunName.text = "msr-elite";
				left.SetActive(true);
				right.SetActive(false);
				if (PlayerPrefs.GetInt("sniper5") == 1)
				{
					for (int i = 0; i < 20; i++)
					{
						if (i == 19)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
					if (PlayerPrefs.GetInt("4thOne") == 5)
					{
						equiped.SetActive(true);
						equip.SetActive(false);
					}
					else
					{
						equiped.SetActive(false);
						equip.SetActive(true);
					}
					// All four S5 levels must equal 10 for the maxed state.
					if (PlayerPrefs.GetInt("S5D") == 10 && PlayerPrefs.GetInt("S5Bu") == 10 && PlayerPrefs.GetInt("S5Ac") == 10 && PlayerPrefs.GetInt("S5R") == 10)
					{
						buyUpgrade.SetActive(false);
						buyWeapon.SetActive(false);
						fullyUpgraded.SetActive(true);
					}
					damageBar.fillAmount = PlayerPrefs.GetInt("S5D") * 0.1f;
					bulletsBar.fillAmount = PlayerPrefs.GetInt("S5Bu") * 0.1f;
					accuracyBar.fillAmount = PlayerPrefs.GetInt("S5Ac") * 0.1f;
					rangeBar.fillAmount = PlayerPrefs.GetInt("S5R") * 0.1f;
				}
				else
				{
					equip.SetActive(false);
					equiped.SetActive(false);
					buyUpgrade.SetActive(false);
					fullyUpgraded.SetActive(false);
					buyWeapon.SetActive(true);
					for (int i = 0; i < 20; i++)
					{
						if (i == 19)
						{
							weapons[i].SetActive(true);
						}
						else
						{
							weapons[i].SetActive(false);
						}
					}
				}
				break;
			// Any position outside 1–20 ends here. The name, models, arrows and bars keep their
			// previous state, and only the baseline from the top of the method applies.
			default:
				break;
		}
	}
	
}
