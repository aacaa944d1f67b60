using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

public class EnergyTimer : MonoBehaviour {
	public List<int> prize;
	public List<AnimationCurve> animationCurves ;
	public AnimationCurve nnnn; 
	private bool spinning;
	public AudioClip bonusSound;
	public AudioClip clickSound;
	private GameObject cam;
	private float anglePerItem;
	private int randomTime;
	private int itemNumber;
	private bool spin;
	public GameObject gold;
	public GameObject cash;
	public GameObject energy;
	public GameObject gernade;
	public GameObject rewardPanel;
	public GameObject goldPanel;
	public GameObject cashPanel;
	public GameObject energyPanel;
	public GameObject fullEne;
	public Text cashCount;
	public Text goldCount;
	public Text energyCount;
	public Text energyTime;
	public Text time;
	public GameObject particles;
	
	void Start () {
				// Saves the start of the one-hour refill window as text in the current culture's
				// format. Update parses it back with that same format. A window already running
				// while energy is below 40 is kept, so reopening the game does not restart it.
				if (PlayerPrefs.GetInt ("energy") >= 40 || !PlayerPrefs.HasKey ("energyTime")) {
					PlayerPrefs.SetString("energyTime",DateTime.Now.ToString());
				}
	}
	void Update () {
		cashCount.text=PlayerPrefs.GetInt ("silver").ToString();
		goldCount.text = PlayerPrefs.GetInt ("gold").ToString ();
		energyCount.text = PlayerPrefs.GetInt("energy").ToString();

		// The refill and countdown run only while energy is below 40. At 40 or more the clock
		// shows 00:00:00.
		if (PlayerPrefs.GetInt ("energy") < 40) {
			DateTime windowStart = System.Convert.ToDateTime (PlayerPrefs.GetString ("energyTime"));
			TimeSpan difference = DateTime.Now.Subtract (windowStart);
			if(difference.TotalHours >= 1)
			{
				// Once an hour has passed, energy jumps straight to 40. On the next frame the else
				// branch takes over the display.
				PlayerPrefs.SetInt ("energy", 40);
			}
			TimeSpan remaining = TimeSpan.FromHours (1).Subtract (difference);
			// Clamped so the clock never shows negative time after the hour is up.
			if (remaining < TimeSpan.Zero) {
				remaining = TimeSpan.Zero;
			}
			// "{00:00}" means argument 0 padded to two digits. Only the Hours field is shown,
			// which is always 0 within a one-hour window.
			time.text = string.Format ("{00:00}:{01:00}:{02:00}",remaining.Hours,remaining.Minutes,remaining.Seconds );
	}
		
		else {
			time.text = string.Format ("{00:00}:{01:00}:{02:00}",0,0,0 );
		}


	}
}
