using UnityEngine;

public partial class WeaponUpgradation : MonoBehaviour
{
	string upgradeKey, upgradeCoin;
	int upgradePrice;

	/// <summary>
	/// Buys the next level of the open stat tab for the owned weapon in "Rifle", at the price the tab
	/// shows: 1→10 silver, 2→15 silver, 3→25 silver, 4→10 gold, 5→15 gold, 6→25 gold, 7→50 silver,
	/// 8→70 silver, 9→50 gold. Like the other buy buttons it only opens the confirm; OnYesPer pays.
	/// </summary>
	public void OnBuyUpgrade()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		int rifle = PlayerPrefs.GetInt ("Rifle");
		int slot = (rifle - 1) / 5, tier = (rifle - 1) % 5 + 1;
		// Knives (1-5) have the damage stat only; the keys are K1D..S5R, as OnDamage to OnRange read.
		string stat = damageP.activeSelf ? "D" : rifle <= 5 ? "" : accuracyP.activeSelf ? "Ac" : bulletsP.activeSelf ? "Bu" : rangeP.activeSelf ? "R" : "";
		if (rifle < 1 || rifle > 20 || stat == "" || PlayerPrefs.GetInt (new[] { "knife", "pistol", "rifle", "sniper" } [slot] + tier) != 1) {
			return;
		}
		upgradeKey = "KPRS" [slot].ToString () + tier + stat;
		int level = PlayerPrefs.GetInt (upgradeKey);
		if (level < 1 || level > 9) {
			return;
		}
		upgradePrice = new[] { 10, 15, 25, 10, 15, 25, 50, 70, 50 } [level - 1];
		upgradeCoin = (level >= 4 && level <= 6) || level == 9 ? "gold" : "silver";
		if (PlayerPrefs.GetInt (upgradeCoin) >= upgradePrice) {
			bought = true;
			permissionPanel.SetActive (true);
		}
	}

	public void OnYesPer()
	{
		permissionPanel.SetActive (false);
		if (!bought) {
			return;
		}
		bought = false;
		PlayerPrefs.SetInt (upgradeCoin, PlayerPrefs.GetInt (upgradeCoin) - upgradePrice);
		PlayerPrefs.SetInt (upgradeKey, PlayerPrefs.GetInt (upgradeKey) + 1);
		cam.GetComponent<AudioSource> ().PlayOneShot (upSound);
		particleI.SetActive (true);
		StartCoroutine (hideParticle ());
		// The open tab shows the next level's price, or fully upgraded at 10.
		if (damageP.activeSelf) {
			OnDamage ();
		} else if (accuracyP.activeSelf) {
			OnAccuracy ();
		} else if (bulletsP.activeSelf) {
			OnBullets ();
		} else {
			OnRange ();
		}
	}

	public void OnNoPer()
	{
		bought = false;
		permissionPanel.SetActive (false);
	}
}
