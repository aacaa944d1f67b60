/*
 * Shows a weapon-upgrade screen's currency and price state. Start hides the purchase and upgrade
 * panels, shows the right arrow, and copies the saved silver, gold and energy balances from
 * PlayerPrefs into labels. It then calls Update directly, so that work also runs once before the
 * first frame. WeaponRate uses the saved "Rifle" value to pick which currency badge, silver or
 * gold, shows a weapon price.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class WeaponUpgradation : MonoBehaviour {

	public Text goldCount,silverCount, energyCount, GunName, goldRate, silverRate, goldWR, silverWR;
	public GameObject silverBuy, goldBuy, energyBuy, damageB, damageP, bulletsB, bulletsP, accuracyB, accuracyP, rangeB, rangeP, left, right, gold, silver, goldW, silverW, equip, equiped;
	public GameObject[] weapons;
	private bool bought;
	public GameObject particleI;
	public Image damageBar, bulletsBar, accuracyBar, rangeBar;
	public GameObject fullyUpgraded, buyUpgrade, buyWeapon, weaponUpPanel, weaponBuyPanel, main2, mainS, mission,permissionPanel;
	public AudioClip clickSound, upSound;
	private GameObject cam;
	public GameObject knifeBar;

	int gunNumber;

	void Start()
	{
		// Returns null when no object carries the MainCamera tag.
		cam = GameObject.FindGameObjectWithTag ("MainCamera");
		bought = false;
		buyUpgrade.SetActive (false);
		fullyUpgraded.SetActive (false);
		buyWeapon.SetActive (false);
		right.SetActive (true);

		// GetInt yields 0 for a missing key, so a fresh save shows zero balances.
		silverCount.text = PlayerPrefs.GetInt("silver").ToString();
		goldCount.text = PlayerPrefs.GetInt("gold").ToString();
		energyCount.text = PlayerPrefs.GetInt("energy").ToString();
		knifeBar.SetActive (false);
		Update ();
	}

	public void WeaponRate()
	{
		// Each listed value turns one badge on, sets its price and turns the other badge off, so
		// only one shows. For example, a "Rifle" value of 9 shows silver at 130 and hides gold.
		// Values not listed, such as 0, 1, 6, 11, 16 or anything above 20, change nothing and
		// leave both badges as they were.
		switch(PlayerPrefs.GetInt("Rifle"))
		{
		case 2:
					silverW.SetActive (true);
			silverWR.text = 100.ToString();
					goldW.SetActive (false);
		break;
		case 3:
					goldW.SetActive (true);
			goldWR.text = 100.ToString();
					silverW.SetActive (false);

		break;

		case 4:
					silverW.SetActive (true);
			silverWR.text = 120.ToString();
					goldW.SetActive (false);

		break;

		case 5:
					goldW.SetActive (true);
			goldWR.text = 100.ToString();
					silverW.SetActive (false);

		break;

		case 7:
					silverW.SetActive (true);
			silverWR.text = 110.ToString();
					goldW.SetActive (false);

		break;

		case 8:
					goldW.SetActive (true);
			goldWR.text = 90.ToString();
					silverW.SetActive (false);

		break;

		case 9:
					silverW.SetActive (true);
			silverWR.text = 130.ToString();
					goldW.SetActive (false);

		break;

		case 10:
					goldW.SetActive (true);
			goldWR.text = 120.ToString();
					silverW.SetActive (false);

		break;

		case 12:
					silverW.SetActive (true);
			silverWR.text = 120.ToString();
					goldW.SetActive (false);

		break;

		case 13:
					goldW.SetActive (true);
					goldWR.text = 100.ToString();
					silverW.SetActive (false);
		break;

		case 14:
					silverW.SetActive (true);
					silverWR.text = 140.ToString();
					goldW.SetActive (false);
		break;

		case 15:
					goldW.SetActive (true);
			goldWR.text = 150.ToString();
					silverW.SetActive (false);

		break;

		case 17:
					silverW.SetActive (true);
			silverWR.text = 150.ToString();
					goldW.SetActive (false);

		break;

		case 18:
					goldW.SetActive (true);
			goldWR.text = 120.ToString();
					silverW.SetActive (false);

		break;

		case 19:
					silverW.SetActive (true);
			silverWR.text = 180.ToString();
					goldW.SetActive (false);

		break;

		case 20:
					goldW.SetActive (true);
			goldWR.text = 150.ToString();
					silverW.SetActive (false);

		break;
		}
	}
}
