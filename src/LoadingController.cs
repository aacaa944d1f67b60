/*
 * On scene start, shows an interstitial if one is ready and a native banner, unless "ADSUNLOCK" is
 * 1. In either case it waits three seconds, then loads scene index 1.
 */
using UnityEngine;
using System.Collections;

public class LoadingController : MonoBehaviour {

	void Start () {
		StartCoroutine (Waiter ());
	}

	IEnumerator Waiter()
	{

		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			if (admob.Admob.Instance ().isInterstitialReady ()) {
				admob.Admob.Instance ().showInterstitial ();
			}
			admob.Admob.Instance().showNativeBannerRelative (new admob.AdSize (480, 260), admob.AdPosition.TOP_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX","panel");
		}
		yield return new WaitForSeconds(3f);
		Application.LoadLevel(1);
	}
}
