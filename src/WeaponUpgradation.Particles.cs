/*
 * Two identical coroutines that, once started with StartCoroutine, wait 0.2 seconds and then
 * deactivate particleI.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class WeaponUpgradation : MonoBehaviour 
{
    IEnumerator hideParticle()
    {
        // WaitForSeconds counts scaled time, so with Time.timeScale at zero the particle stays
        // visible.
        yield return new WaitForSeconds(.2f);
		particleI.SetActive(false);
    }
    IEnumerator hideParticle1()
    {
        yield return new WaitForSeconds(.2f);
        particleI.SetActive(false);
    }
}
