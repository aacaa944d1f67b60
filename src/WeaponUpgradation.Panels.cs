/*
 * Button handlers for the weapon upgrade screen: each plays a click sound through the camera's
 * AudioSource, then either closes the upgrade panel or opens a silver, gold or energy purchase
 * panel, showing a bottom banner first unless ads are unlocked.
 */
using UnityEngine;

public partial class WeaponUpgradation : MonoBehaviour {

	public void OnBack(){
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		// A MissionUp value of 1 sends Back to the mission panel once; setting it to -1 makes
		// later presses open the buy panel.
		if (PlayerPrefs.GetInt ("MissionUp") == 1) {
			PlayerPrefs.SetInt ("MissionUp",-1);
			mission.SetActive (true);
			weaponUpPanel.SetActive (false);
		} else {
			weaponUpPanel.SetActive (false);
			weaponBuyPanel.SetActive (true);
		}
	}

	public void SilverBuy(){
		// An unset ADSUNLOCK reads as 0, so the banner still shows.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}	
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		silverBuy.SetActive (true);
	}

	public void GoldBuy(){
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}	
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		goldBuy.SetActive (true);
	}

	public void EnergyBuy(){
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}	
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		energyBuy.SetActive (true);
	}
}
