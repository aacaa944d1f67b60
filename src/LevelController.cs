/*
 * Drives a level-select screen whose state lives entirely in PlayerPrefs: integer keys for silver,
 * gold and energy feed three counters, and keys "level1" to "level29" act as completion flags.
 * Start clears a lock overlay and shows a label for each flag equal to 1, and Update keeps
 * rewriting the counters. OnLeft and OnRight page through three chapter panels and show or hide
 * the arrow buttons at the ends. Each OnLevelN plays a click and, when the flag for level N-1 is
 * 1, stores N under "LevelCount" and swaps the level panel for the mission panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelController : MonoBehaviour {

	public GameObject frontMain;
	public GameObject levelMain;
	public GameObject chapter1;
	public GameObject chapter2;
	public GameObject chapter3;
	public GameObject leftButton;
	public GameObject rightButton;
	public GameObject missionPanel;
	/// <summary>
	/// Entry k is hidden by flag "level{k+1}", the same flag that gates OnLevel{k+2}, so it belongs
	/// with that later level's button; Start touches up to index 28, so any set flag needs a
	/// matching entry.
	/// </summary>
	public GameObject[] locks;
	/// <summary>
	/// Parallel to locks: entry k is shown by the same flag that hides locks[k], so both arrays
	/// must line up index for index.
	/// </summary>
	public GameObject[] text;
	public Text cashCount;
	public Text goldCount;
	public Text energyCount;

	/// <summary>
	/// Whatever is assigned in the Inspector is replaced in Start by the object tagged MainCamera.
	/// Every click handler then fetches an AudioSource from it, so that object must exist and carry
	/// one.
	/// </summary>
	public GameObject cam;

	public GameObject energyBuy;
	public GameObject goldBuy;
	public GameObject cashBuy;

	public AudioClip clickSound;

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for missing keys, so on a fresh install the counters read 0 and
	/// every lock stays visible.
	/// </summary>
	void Start () {
		// Hidden at start because paging begins on the first chapter, where there is nothing
		// further to the left.
		leftButton.SetActive (false);
		// This fills the counters for the first frame. Update rewrites them every frame after
		// that.
		cashCount.text = PlayerPrefs.GetInt ("silver").ToString();
		goldCount.text = PlayerPrefs.GetInt ("gold").ToString ();
		energyCount.text = PlayerPrefs.GetInt ("energy").ToString ();
		cam= GameObject.FindGameObjectWithTag ("MainCamera");
		// Example: with "level1" = 1 and "level2" = 0, locks[0] is hidden and text[0] shown, while
		// locks[1] stays up. That matches OnLevel2 opening and OnLevel3 refusing.
		if (PlayerPrefs.GetInt ("level1") == 1)
		{
			locks [0].SetActive (false);
			text [0].SetActive (true);

		}
		if (PlayerPrefs.GetInt ("level2") == 1)
		{
			locks [1].SetActive (false);
			text [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level3") == 1)
		{
			locks [2].SetActive (false);
			text [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level4") == 1)
		{
			locks [3].SetActive (false);
			text [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level5") == 1)
		{
			locks [4].SetActive (false);
			text [4].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level6") == 1)
		{
			locks [5].SetActive (false);
			text [5].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level7") == 1)
		{
			locks [6].SetActive (false);
			text [6].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level8") == 1)
		{
			locks [7].SetActive (false);
			text [7].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level9") == 1)
		{
			locks [8].SetActive (false);
			text [8].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level10") == 1)
		{
			locks [9].SetActive (false);
			text [9].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level11") == 1)
		{
			locks [10].SetActive (false);
			text [10].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level12") == 1)
		{
			locks [11].SetActive (false);
			text [11].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level13") == 1)
		{
			locks [12].SetActive (false);
			text [12].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level14") == 1)
		{
			locks [13].SetActive (false);
			text [13].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level15") == 1)
		{
			locks [14].SetActive (false);
			text [14].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level16") == 1)
		{
			locks [15].SetActive (false);
			text [15].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level17") == 1)
		{
			locks [16].SetActive (false);
			text [16].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level18") == 1)
		{
			locks [17].SetActive (false);
			text [17].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level19") == 1)
		{
			locks [18].SetActive (false);
			text [18].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level20") == 1)
		{
			locks [19].SetActive (false);
			text [19].SetActive (true);

		}
		// The same pattern continues to the last flag read here, "level29", which maps to index
		// 28; no "level30" flag is consulted on this screen.
		if (PlayerPrefs.GetInt ("level21") == 1)
		{
			locks [20].SetActive (false);
			text [20].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level22") == 1)
		{
			locks [21].SetActive (false);
			text [21].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level23") == 1)
		{
			locks [22].SetActive (false);
			text [22].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level24") == 1)
		{
			locks [23].SetActive (false);
			text [23].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level25") == 1)
		{
			locks [24].SetActive (false);
			text [24].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level26") == 1)
		{
			locks [25].SetActive (false);
			text [25].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level27") == 1)
		{
			locks [26].SetActive (false);
			text [26].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level28") == 1)
		{
			locks [27].SetActive (false);
			text [27].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("level29") == 1)
		{
			locks [28].SetActive (false);
			text [28].SetActive (true);
		}


	}

	// Update is called once per frame
	void Update () {
		// The prefs are read every frame, so a change written by any other script shows up by the
		// next frame without a callback.
		cashCount.text = PlayerPrefs.GetInt ("silver").ToString();
		goldCount.text = PlayerPrefs.GetInt ("gold").ToString ();
		energyCount.text = PlayerPrefs.GetInt ("energy").ToString ();
	}

	/// <summary>
	/// Returns to the front menu by swapping the two top-level panels; chapter and arrow state are
	/// left as they were.
	/// </summary>
	public void OnBackLevel()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		levelMain.SetActive (false);
		frontMain.SetActive (true);
	}

	/// <summary>
	/// Steps one chapter back. Nothing happens on chapter 1, though the click still sounds.
	/// </summary>
	public void OnLeft()
	{
		Debug.Log ("left pressed");
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		// Chapter 3 is tested before chapter 2, so if both were active the page would resolve as
		// if on chapter 3. That step always lands on chapter 2, which has a right neighbour again.
		if (chapter3.activeInHierarchy == true )
		{
			rightButton.SetActive (true);
			chapter1.SetActive (false);
			chapter3.SetActive (false);
			chapter2.SetActive (true);
		}
		else if (chapter2.activeInHierarchy == true )
		{
			chapter1.SetActive(true);
			chapter2.SetActive (false);
			chapter3.SetActive (false);
			// Chapter 1 is the first page, so the left arrow is hidden until OnRight shows it
			// again.
			leftButton.SetActive (false);
		}

	}

	/// <summary>
	/// Mirrors OnLeft: steps one chapter forward, does nothing on chapter 3, and re-enables the
	/// opposite arrow on the first move.
	/// </summary>
	public void OnRight()
	{
		Debug.Log ("right pressed");
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		// Leaving chapter 1 means a left neighbour exists again, so the left arrow is shown before
		// switching panels.
		if (chapter1.activeInHierarchy == true)
		{
			leftButton.SetActive (true);
			chapter1.SetActive (false);
			chapter2.SetActive (true);
			chapter3.SetActive (false);
		}
		else if (chapter2.activeInHierarchy == true)
		{
			chapter1.SetActive(false);
			chapter2.SetActive (false);
			chapter3.SetActive (true);
			// Chapter 3 is the last page, so the right arrow stays hidden until OnLeft restores
			// it.
			rightButton.SetActive (false);
		}
	}

	/// <summary>
	/// The first level has no predecessor, so unlike every other handler it opens without checking
	/// a flag.
	/// </summary>
	public void OnLevel1()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		// Records the chosen level number before the panel swap; nothing in this class reads
		// "LevelCount" back.
		PlayerPrefs.SetInt ("LevelCount", 1);
		levelMain.SetActive (false);
		missionPanel.SetActive (true);
	}

	/// <summary>
	/// Level 2 opens only once "level1" is 1. The same rule holds for each later handler, where
	/// level N needs flag N-1.
	/// </summary>
	public void OnLevel2()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		// When the flag is 0 or missing, the only visible effect is the click sound; neither the
		// panels nor "LevelCount" change.
		if (PlayerPrefs.GetInt ("level1") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 2);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}

	public void OnLevel3()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level2") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 3);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}

	public void OnLevel4()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level3") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 4);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}

	public void OnLevel5()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level4") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 5);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel6()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level5") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 6);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel7()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level6") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 7);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel8()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level7") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 8);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel9()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level8") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 9);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel10()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level9") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 10);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel11()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level10") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 11);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel12()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level11") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 12);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel13()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level12") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 13);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel14()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level13") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 14);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel15()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level14") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 15);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel16()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level15") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 16);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel17()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level16") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 17);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel18()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level17") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 18);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel19()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level18") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 19);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel20()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level19") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 20);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel21()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level20") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 21);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel22()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level21") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 22);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel23()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level22") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 23);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel24()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level23") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 24);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel25()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level24") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 25);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel26()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level25") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 26);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel27()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level26") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 27);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel28()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level27") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 28);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	public void OnLevel29()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level28") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 29);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}
	/// <summary>
	/// The highest level here, gated by "level29", the last flag Start reads.
	/// </summary>
	public void OnLevel30()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("level29") == 1)
		{
			PlayerPrefs.SetInt ("LevelCount", 30);
			levelMain.SetActive (false);
			missionPanel.SetActive(true);
		}
	}

}
