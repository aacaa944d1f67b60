/*
 * Rebuilds the weapon upgrade screen every frame from values saved in PlayerPrefs. The code shows
 * the three currency counts, then switches on the saved "Rifle" index, 1 to 20. Each case shows
 * the name, arrows and model for that entry, then sets the buy, equip and upgrade widgets and the
 * four stat bars from that entry's ownership, equipped-slot and stat keys. The twenty cases form
 * four groups of five, each group with its own ownership key prefix, equipped-slot key and stat
 * key prefix. Last, it calls the handler of the first detail panel that is active in the
 * hierarchy, so that handler's writes land after the per-entry writes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class WeaponUpgradation : MonoBehaviour
{
	/// <summary>
	/// Unity calls this once per frame. Nothing is cached between frames: every label, button and
	/// bar is recomputed from PlayerPrefs each time. A purchase or upgrade saved by another method
	/// therefore shows on the next frame without any refresh call. The cost is many PlayerPrefs
	/// reads per frame, up to about a dozen for one gun entry plus the three currencies.
	/// </summary>
	private void Update()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh profile shows 0
		// for silver, gold and energy rather than failing.
		silverCount.text = PlayerPrefs.GetInt("silver").ToString();
		goldCount.text = PlayerPrefs.GetInt("gold").ToString();
		energyCount.text = PlayerPrefs.GetInt("energy").ToString();
		// Cleared first on every frame, so the maxed label can come back on only through the
		// current entry's own check below. If "Rifle" holds a value outside 1 to 20, including 0
		// when the key is missing, no case matches. The label then stays hidden, and every other
		// widget keeps the state from the last frame that did match.
		fullyUpgraded.SetActive(false);
		// Entry n always activates weapons[n - 1]. Cases 1-5 read knife1-knife5, "1stOne" and
		// K1D-K5D. Cases 6-10 read pistol1-pistol5, "2ndOne" and the P keys. Cases 11-15 read
		// "3rdOne" and the R keys, with rifle2-rifle5 for 12-15. Cases 16-20 read sniper1-sniper5,
		// "4thOne" and the S keys.
		switch (PlayerPrefs.GetInt("Rifle"))
		{
		// The left arrow is hidden only on the first entry of each group of five (1, 6, 11, 16),
		// and the right arrow only on the last (5, 10, 15, 20). This keeps the arrows from
		// stepping past the edges of the group.
		case 1:
			GunName.text = "UTX-70";
			left.SetActive(false);
			right.SetActive(true);
			// Only the value 1 counts as owned. Any other value, including 0 for a key never
			// saved, takes the unowned branch with the buy button.
			if (PlayerPrefs.GetInt("knife1") == 1)
			{
				// Shows weapons[0] and hides the other nineteen. Every case runs the same loop
				// with its own index, so weapons must hold at least 20 elements or the loop throws
				// IndexOutOfRangeException.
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
				// "1stOne" stores the equipped entry of cases 1-5 by its position in the group, 1
				// to 5. Exactly one of equiped and equip is shown: the first when this entry is
				// the one stored, the second otherwise.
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
				// Entries 1-5 are judged on damage alone. Only exactly 10 counts as maxed, so a
				// saved value of 11 would leave the label hidden.
				if (PlayerPrefs.GetInt("K1D") == 10)
				{
					// Nowhere in this method are buyUpgrade or buyWeapon turned on in the owned
					// branch. Below 10 they keep whatever active state they already had.
					buyUpgrade.SetActive(false);
					buyWeapon.SetActive(false);
					fullyUpgraded.SetActive(true);
				}
				// Saved level times 0.1 gives the fill. K1D = 4 gives 0.4, K1D = 10 gives a full
				// bar, and a missing key gives 0, an empty bar.
				damageBar.fillAmount = PlayerPrefs.GetInt("K1D") * 0.1f;
				// These three bars stay full for entries 1-5 because the code reads no bullets,
				// accuracy or range keys for them.
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
			}
			else
			{
				// In the unowned branch only buyWeapon is shown among the purchase widgets. Case 1
				// writes no damageBar value on this path, so that bar shows what an earlier frame
				// left in it.
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
				equip.SetActive(false);
				equiped.SetActive(false);
				buyUpgrade.SetActive(false);
				fullyUpgraded.SetActive(false);
				buyWeapon.SetActive(true);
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
			// knifeBar is shown for cases 1-5 only. Every case from 6 to 20 hides it.
			knifeBar.SetActive(true);
			break;
		// This case mirrors case 1 with index 1, knife2, "1stOne" == 2 and K2D. Both arrows show
		// because it lies inside its group.
		case 2:
			knifeBar.SetActive(true);
			GunName.text = "Nemesis";
			left.SetActive(true);
			right.SetActive(true);
			// The ownership key for this entry; as in case 1, only the value 1 takes the owned
			// path.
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
				// Equipped when "1stOne" holds 2, the position of this entry in its group.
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
				if (PlayerPrefs.GetInt("K2D") == 10)
				{
					buyUpgrade.SetActive(false);
					buyWeapon.SetActive(false);
					fullyUpgraded.SetActive(true);
				}
				// Damage fill comes from K2D; for example, K2D = 7 gives 0.7.
				damageBar.fillAmount = PlayerPrefs.GetInt("K2D") * 0.1f;
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
			}
			else
			{
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
				equip.SetActive(false);
				equiped.SetActive(false);
				buyUpgrade.SetActive(false);
				fullyUpgraded.SetActive(false);
				buyWeapon.SetActive(true);
				// WeaponRate() runs before the bar writes that follow. Whatever it does to these
				// four bars, the lines below are the last writes this frame in this branch.
				WeaponRate();
				// An unowned entry still shows its saved damage level. With no saved K2D this is
				// 0, an empty bar.
				damageBar.fillAmount = PlayerPrefs.GetInt("K2D") * 0.1f;
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
				// The model is switched after WeaponRate(), so weapons[1] ends up the only active
				// model whatever that call toggled.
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
		case 3:
			knifeBar.SetActive(true);
			// Case 3 follows the pattern of case 2 with index 2, knife3 and K3D.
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
				// Equipped when "1stOne" holds 3.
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
				damageBar.fillAmount = PlayerPrefs.GetInt("K3D") * 0.1f;
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
			}
			else
			{
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
				equip.SetActive(false);
				equiped.SetActive(false);
				buyUpgrade.SetActive(false);
				fullyUpgraded.SetActive(false);
				buyWeapon.SetActive(true);
				damageBar.fillAmount = PlayerPrefs.GetInt("K3D") * 0.1f;
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
				// In cases 3 and 4, WeaponRate() runs after the bar writes, not before as in cases
				// 2 and 5. Any bar it sets overrides the values just written.
				WeaponRate();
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
		case 4:
			knifeBar.SetActive(true);
			// Case 4 uses index 3, knife4 and K4D.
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
				// Damage alone at exactly 10 marks this entry as maxed.
				if (PlayerPrefs.GetInt("K4D") == 10)
				{
					buyUpgrade.SetActive(false);
					buyWeapon.SetActive(false);
					fullyUpgraded.SetActive(true);
				}
				damageBar.fillAmount = PlayerPrefs.GetInt("K4D") * 0.1f;
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
			}
			else
			{
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
				equip.SetActive(false);
				equiped.SetActive(false);
				buyUpgrade.SetActive(false);
				fullyUpgraded.SetActive(false);
				buyWeapon.SetActive(true);
				damageBar.fillAmount = PlayerPrefs.GetInt("K4D") * 0.1f;
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
				// As in case 3, this call comes after the bar writes, so its writes, if any, are
				// the ones shown.
				WeaponRate();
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
		case 5:
			knifeBar.SetActive(true);
			// Last entry of the first group, so the right arrow is hidden.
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
				// Damage alone decides maxed here as well; K5D must equal exactly 10.
				if (PlayerPrefs.GetInt("K5D") == 10)
				{
					buyUpgrade.SetActive(false);
					buyWeapon.SetActive(false);
					fullyUpgraded.SetActive(true);
				}
				damageBar.fillAmount = PlayerPrefs.GetInt("K5D") * 0.1f;
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
			}
			else
			{
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
				equip.SetActive(false);
				equiped.SetActive(false);
				buyUpgrade.SetActive(false);
				fullyUpgraded.SetActive(false);
				buyWeapon.SetActive(true);
				// Here WeaponRate() runs before the bars, as in case 2, so the lines below decide
				// their fill.
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("K5D") * 0.1f;
				bulletsBar.fillAmount = 1f;
				accuracyBar.fillAmount = 1f;
				rangeBar.fillAmount = 1f;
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
		case 6:
			// From here on knifeBar is hidden, and all four bars come from saved stats instead of
			// being pinned full.
			knifeBar.SetActive(false);
			GunName.text = "alfa combat";
			left.SetActive(false);
			right.SetActive(true);
			// pistol1 marks ownership. "2ndOne" stores the equipped position 1-5 for cases 6-10.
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
				// For guns all four stats must be at exactly 10 to hide both purchase buttons and
				// show the maxed label. For example, P1D = 10 with P1Bu = 3 is not fully upgraded.
				if (PlayerPrefs.GetInt("P1D") == 10 && PlayerPrefs.GetInt("P1Bu") == 10 && PlayerPrefs.GetInt("P1Ac") == 10 && PlayerPrefs.GetInt("P1R") == 10)
				{
					buyUpgrade.SetActive(false);
					buyWeapon.SetActive(false);
					fullyUpgraded.SetActive(true);
				}
				// Each stat is scaled by 0.1 on its own. For example, P1D = 10, P1Bu = 3, P1Ac = 0
				// and P1R = 6 fill 1.0, 0.3, 0 and 0.6.
				damageBar.fillAmount = PlayerPrefs.GetInt("P1D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("P1Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("P1Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("P1R") * 0.1f;
			}
			else
			{
				// Unowned case 6 neither calls WeaponRate() nor writes any bar, so all four bars
				// keep their values from an earlier frame.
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
		case 7:
			knifeBar.SetActive(false);
			// Case 7 uses index 6, pistol2, "2ndOne" == 2 and the P2 stat keys.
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
				// All four P2 stats must equal exactly 10 for the maxed label.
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
				// For unowned entries 7-10, WeaponRate() runs first, then the bars are set from
				// the saved stats. The screen therefore shows upgrade levels even though the entry
				// is not owned.
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("P2D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("P2Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("P2Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("P2R") * 0.1f;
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
		case 8:
			knifeBar.SetActive(false);
			// Case 8 uses index 7, pistol3, "2ndOne" == 3 and the P3 keys.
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
				// As with every gun entry, a single stat below 10 keeps the maxed label off.
				if (PlayerPrefs.GetInt("P3D") == 10 && PlayerPrefs.GetInt("P3Bu") == 10 && PlayerPrefs.GetInt("P3Ac") == 10 && PlayerPrefs.GetInt("P3R") == 10)
				{
					buyUpgrade.SetActive(false);
					buyWeapon.SetActive(false);
					fullyUpgraded.SetActive(true);
				}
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
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("P3D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("P3Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("P3Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("P3R") * 0.1f;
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
		case 9:
			knifeBar.SetActive(false);
			// Case 9 uses index 8, pistol4, "2ndOne" == 4 and the P4 keys.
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
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("P4D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("P4Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("P4Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("P4R") * 0.1f;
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
		case 10:
			knifeBar.SetActive(false);
			// Last entry of the second group, so the right arrow is hidden. It uses index 9,
			// pistol5 and the P5 keys.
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
				// Exactly 10 on all four P5 stats; a saved value above 10 never matches.
				if (PlayerPrefs.GetInt("P5D") == 10 && PlayerPrefs.GetInt("P5Bu") == 10 && PlayerPrefs.GetInt("P5Ac") == 10 && PlayerPrefs.GetInt("P5R") == 10)
				{
					buyUpgrade.SetActive(false);
					buyWeapon.SetActive(false);
					fullyUpgraded.SetActive(true);
				}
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
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("P5D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("P5Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("P5Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("P5R") * 0.1f;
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
		// No ownership key is read for this entry, so it always follows the owned pattern. The
		// model and the equip pair are always shown, and buyWeapon is never activated here.
		case 11:
			knifeBar.SetActive(false);
			GunName.text = "mp5";
			left.SetActive(false);
			right.SetActive(true);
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
			// "3rdOne" stores the equipped position 1-5 for cases 11-15; a value of 1 means this
			// entry.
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
			// All four R1 stats must equal exactly 10 before both purchase buttons are hidden.
			if (PlayerPrefs.GetInt("R1D") == 10 && PlayerPrefs.GetInt("R1Bu") == 10 && PlayerPrefs.GetInt("R1Ac") == 10 && PlayerPrefs.GetInt("R1R") == 10)
			{
				buyUpgrade.SetActive(false);
				buyWeapon.SetActive(false);
				fullyUpgraded.SetActive(true);
			}
			// Bars come from the R1 keys, each level times 0.1, on every frame this entry is
			// selected.
			damageBar.fillAmount = PlayerPrefs.GetInt("R1D") * 0.1f;
			bulletsBar.fillAmount = PlayerPrefs.GetInt("R1Bu") * 0.1f;
			accuracyBar.fillAmount = PlayerPrefs.GetInt("R1Ac") * 0.1f;
			rangeBar.fillAmount = PlayerPrefs.GetInt("R1R") * 0.1f;
			break;
		case 12:
			knifeBar.SetActive(false);
			GunName.text = "ak-47";
			left.SetActive(true);
			right.SetActive(true);
			// From case 12 on, ownership is checked again through rifle2-rifle5.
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
				// Maxed needs R2D, R2Bu, R2Ac and R2R all at 10.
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
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("R2D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("R2Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("R2Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("R2R") * 0.1f;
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
		case 13:
			knifeBar.SetActive(false);
			// Case 13 uses index 12, rifle3, "3rdOne" == 3 and the R3 keys.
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
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("R3D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("R3Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("R3Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("R3R") * 0.1f;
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
		case 14:
			knifeBar.SetActive(false);
			// Case 14 uses index 13, rifle4, "3rdOne" == 4 and the R4 keys.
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
				equip.SetActive(false);
				equiped.SetActive(false);
				buyUpgrade.SetActive(false);
				fullyUpgraded.SetActive(false);
				buyWeapon.SetActive(true);
				// WeaponRate() comes before the bar writes, so the R4 values below are the final
				// fills this frame.
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("R4D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("R4Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("R4Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("R4R") * 0.1f;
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
		case 15:
			knifeBar.SetActive(false);
			// Last entry of the third group, so the right arrow is hidden. It uses index 14,
			// rifle5 and the R5 keys.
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
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("R5D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("R5Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("R5Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("R5R") * 0.1f;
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
		case 16:
			knifeBar.SetActive(false);
			GunName.text = "As-50";
			left.SetActive(false);
			right.SetActive(true);
			// sniper1 marks ownership. "4thOne" stores the equipped position 1-5 for cases 16-20.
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
				// As with the other guns, all four stats at exactly 10 show the maxed label and
				// hide both buttons.
				if (PlayerPrefs.GetInt("S1D") == 10 && PlayerPrefs.GetInt("S1Bu") == 10 && PlayerPrefs.GetInt("S1Ac") == 10 && PlayerPrefs.GetInt("S1R") == 10)
				{
					buyUpgrade.SetActive(false);
					buyWeapon.SetActive(false);
					fullyUpgraded.SetActive(true);
				}
				// Fills are the S1 levels times 0.1; for example, S1Ac = 5 gives half an accuracy
				// bar.
				damageBar.fillAmount = PlayerPrefs.GetInt("S1D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("S1Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("S1Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("S1R") * 0.1f;
			}
			else
			{
				// Like case 6, unowned case 16 writes no bars and skips WeaponRate(), so the bars
				// keep earlier values.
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
		case 17:
			knifeBar.SetActive(false);
			// Case 17 uses index 16, sniper2, "4thOne" == 2 and the S2 keys.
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
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("S2D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("S2Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("S2Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("S2R") * 0.1f;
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
		case 18:
			knifeBar.SetActive(false);
			// Case 18 uses index 17, sniper3, "4thOne" == 3 and the S3 keys.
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
				equip.SetActive(false);
				equiped.SetActive(false);
				buyUpgrade.SetActive(false);
				fullyUpgraded.SetActive(false);
				buyWeapon.SetActive(true);
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("S3D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("S3Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("S3Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("S3R") * 0.1f;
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
		case 19:
			knifeBar.SetActive(false);
			// Case 19 uses index 18, sniper4, "4thOne" == 4 and the S4 keys.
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
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("S4D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("S4Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("S4Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("S4R") * 0.1f;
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
		case 20:
			knifeBar.SetActive(false);
			// Last entry of the fourth group, so the right arrow is hidden. It uses index 19, the
			// final element weapons must hold.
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
				// The maxed label needs all four S5 stats at exactly 10.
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
				WeaponRate();
				damageBar.fillAmount = PlayerPrefs.GetInt("S5D") * 0.1f;
				bulletsBar.fillAmount = PlayerPrefs.GetInt("S5Bu") * 0.1f;
				accuracyBar.fillAmount = PlayerPrefs.GetInt("S5Ac") * 0.1f;
				rangeBar.fillAmount = PlayerPrefs.GetInt("S5R") * 0.1f;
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
		}
		// The panels are checked in a fixed order: accuracy, damage, bullets, range. Only the
		// first one active in the hierarchy, meaning it and all its parents are active, gets its
		// handler called this frame. If two panels are active, the later one is never refreshed
		// here, and if none is active, no handler runs. This runs after the switch, so the
		// handler's writes land after the per-entry writes above.
		if (accuracyP.activeInHierarchy)
		{
			OnAccuracy();
		}
		else if (damageP.activeInHierarchy)
		{
			// Reached only when accuracyP is inactive, even if damageP and others are active too.
			OnDamage();
		}
		else if (bulletsP.activeInHierarchy)
		{
			// Called only when neither accuracyP nor damageP is active in the hierarchy.
			OnBullets();
		}
		else if (rangeP.activeInHierarchy)
		{
			// Checked last, so range is refreshed only when none of the other three panels is
			// active.
			OnRange();
		}
	}
}
