using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using admob;
using UnityEngine.UI;
using System;
public class SpinWheel : MonoBehaviour {
    public List<int> prize;                               // It contains prize on tick all 
    public List<AnimationCurve> animationCurves;          // It specifies different-2 animations curves which are defined below
    public AnimationCurve nnnn;
    private bool spinning;                                // It let us know about is spinning is going on or not.
    public AudioClip bonusSound;                          // It defines sound of bonus-wheel.
    public AudioClip clickSound;                          // It defines sound of on-clicking the spining-wheel.

    private GameObject cam ;

    private float anglePerItem;                           // It defines angle of every prize on wheel.
    private int randomTime;                               // Random number of full turns between 1-3
    private int itemNumber;                               // It defines the index of prize-on-tick.
    private bool spin ;
    private bool prizeDue;                                // The prize shown on the reward panel is still to be collected.
    public GameObject gold;                           // It turns on when prize-on-tick is money.
    public GameObject cash;                           // It turns on when prize-on-tick is cash.
    public GameObject energy;                           // It turns on when prize-on-tick is energy.
    public GameObject gernade;                          // It turns on when prize-on-tick is gernade.

    public GameObject rewardPanel;                       // Called when any prize is on tick.
    public GameObject goldPanel;
    public GameObject cashPanel;
    public GameObject energyPanel;
    public GameObject fullEne;
    public GameObject health;
    public Text energyTime;
    public Text time;                                         
    public GameObject particles;
    public GameObject permissionPanel;
    private int goldSpin ;

    // Use this for initialization
    void Start () {

        cam = GameObject.FindGameObjectWithTag("MainCamera");
        spinning = false;
        // Integer division happens before conversion to float, so a prize count that does not
        // divide 360 leaves a gap; 7 prizes give 51 degrees each, not 51.43. An empty prize list
        // throws here.
        anglePerItem = 360 / prize.Count;
    }
	


    // Update is called once per frame
    void Update () {

        // Time related checks for diplaying time to wait for free-spins 

        if (PlayerPrefs.GetInt("spin") == 0)
        {
			string spinTime = PlayerPrefs.GetString("spinTime");
			// The string is written with DateTime.Now.ToString() in Spin and parsed back with the
			// current culture, so the stored format must stay readable by Convert.ToDateTime.
			DateTime lastSpin = Convert.ToDateTime(spinTime);
			TimeSpan elapsed = DateTime.Now.Subtract(lastSpin);
			if (elapsed.TotalHours >= 12) {
				PlayerPrefs.SetInt ("spin", 1);
			}
			// The countdown is 11:59:59 minus elapsed time, built from the hour, minute and second
			// parts separately, so it reads correctly only while less than twelve hours have
			// passed.
			time.text = string.Format ("{00:00}:{01:00}:{02:00}", 11 - elapsed.Hours, 59 - elapsed.Minutes, 59 - elapsed.Seconds);
				
        }
        else
        {
            time.text = string.Format("{00:00}:{01:00}:{02:00}", 0, 0, 0);
        }
    }

	public void OnGoldSpin(){
		// goldSpin stays 1 for five seconds after a paid spin, so presses during that time are
		// ignored.
		if (goldSpin == 0) {
			cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
			// A paid spin costs 15 gold, the same amount spinYesPer subtracts.
			if (PlayerPrefs.GetInt ("gold") >= 15) {
				permissionPanel.SetActive (true);
			} else {
				goldPanel.SetActive (true);
			}
		}
	}

	public void spinYesPer(){
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		permissionPanel.SetActive (true);
		// A paid spin waits for the wheel to stop, as a free spin does.
		if (spinning) {
			return;
		}
		goldSpin = 1;
		PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 15);
		energy.SetActive (false);
		gold.SetActive (false);
		cash.SetActive (false);
		gernade.SetActive (false);
		health.SetActive (false);

		randomTime = UnityEngine.Random.Range (1, 4);
		itemNumber = UnityEngine.Random.Range (0, prize.Count);
		// The wheel ends at randomTime whole turns plus the slot angle; with 8 prizes (45 degrees
		// each), randomTime 2 and itemNumber 3 give 720 + 135 = 855 degrees.
		float maxAngle = 360 * randomTime + (itemNumber * anglePerItem);
		// Spin duration is two seconds per full turn, so one to three turns last two to six
		// seconds.
		StartCoroutine (SpinTheWheel (2 * randomTime, maxAngle));
		StartCoroutine (spinnerWaiter ());
		permissionPanel.SetActive (false);
	}

	public void spinNoPer(){
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		permissionPanel.SetActive (false);

	}

	IEnumerator spinnerWaiter(){
		yield return new WaitForSeconds(5f);
		// Clearing goldSpin after a fixed delay allows the next paid spin.
		goldSpin = 0;
	}


    public void Spin()                                  
    {	energy.SetActive(false);
		gold.SetActive(false);
		cash.SetActive(false);
		gernade.SetActive(false);
		health.SetActive(false);
		if (PlayerPrefs.GetInt("spin") == 1)
        {
            cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
            if (!spinning)
            {
                randomTime = UnityEngine.Random.Range(1, 4);
                itemNumber = UnityEngine.Random.Range(0, prize.Count);
                float maxAngle = 360 * randomTime + (itemNumber * anglePerItem);
				// The timestamp must be saved before the flag is cleared, because Update reads
				// spinTime as soon as spin is 0.
				PlayerPrefs.SetString ("spinTime", DateTime.Now.ToString());
				PlayerPrefs.SetInt ("spin", 0);  // 0 means spin is over

                StartCoroutine(SpinTheWheel(2 * randomTime, maxAngle));
            }
        }
    }






    IEnumerator SpinTheWheel(float time, float maxAngle) 
    {
        // Spin checks this flag, so a free spin cannot start while another spin is still running.
        spinning = true;                                                               // making a keen check if it is already spinning then won't allow to spin again

        float timer = 0.0f;
        float startAngle = transform.eulerAngles.z;
        // The target is made relative to the current angle so each spin starts from where the last
        // one stopped instead of snapping back to zero.
        maxAngle = maxAngle - startAngle;                          // It will generate overall angle and randomly select the prize screen at one

        int animationCurveNumber = UnityEngine.Random.Range(0, animationCurves.Count);   // random selectiong animation curve numbe which will be used.
        while (timer < time) 
        {
            // Each curve is sampled from 0 to 1 over the spin, so curves should end at 1 for the
            // wheel to reach maxAngle.
            float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer / time);
            transform.eulerAngles = new Vector3(0.0f, 0.0f, angle + startAngle);        
            timer += Time.deltaTime;
			yield return 0;
            
        }

        transform.eulerAngles = new Vector3(0.0f, 0.0f, maxAngle + startAngle);
        spinning = false;
        prizeDue = true;
        rewardPanel.SetActive(true);


        // Prize codes map to rewards: 1 and 7 health, 2, 5 and 6 gold, 3 and 8 grenades, 4 energy.
        // Any other code shows no reward object.
        if (prize[itemNumber] == 1 || prize[itemNumber] == 7)            // if health
        {
            health.SetActive(true);
        }
        else if (prize[itemNumber] == 2 || prize[itemNumber] == 5 || prize[itemNumber] == 6)                    // if gold
        {  
            gold.SetActive(true);
        }
        else if(prize[itemNumber] == 3 || prize[itemNumber] == 8)               // when gernades
        {
            gernade.SetActive(true);

        }
        else if (prize[itemNumber] == 4)                           // when energy
        {
            energy.SetActive(true);
        }

    }



    public void OnCollect()
	{ 
		// The prize is paid once; taps while the panel fades out grant nothing.
		if (!prizeDue) {
			return;
		}
		prizeDue = false;
		cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);

        // These codes must match the ones in SpinTheWheel so the collected reward is the one that
        // was shown.
        if(prize[itemNumber] == 1 || prize[itemNumber] == 7)          // if health
        {     
                PlayerPrefs.SetInt("health", PlayerPrefs.GetInt("health") + 1);  
        }
        else if (prize[itemNumber] == 2 || prize[itemNumber] == 5 || prize[itemNumber] == 6)        // if gold
        {          
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 5);
        }
        else if (prize[itemNumber] == 3 || prize[itemNumber] == 8)      // if gernades
        {
                PlayerPrefs.SetInt("gernade", PlayerPrefs.GetInt("gernade") + 1);
        }
        else if (prize[itemNumber] == 4)             // if energy
        {
			PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt("energy") + 5);
        }

        particles.SetActive(true);
        // The coroutine hides the particles and the reward panel after one second.
        StartCoroutine(waitParticles());
    }

    IEnumerator waitParticles()
    {
		yield return new WaitForSeconds(1f);
        particles.SetActive(false);
        rewardPanel.SetActive(false);
    }


    public void OnEnergy()
    {
		// Banners show only while ADSUNLOCK is not 1.
		if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        energyPanel.SetActive(true);
    }

    public void OnGold()
    {
		if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        goldPanel.SetActive(true);
    }

    public void OnCash()
    {
		if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        cashPanel.SetActive(true);
    }    
}
