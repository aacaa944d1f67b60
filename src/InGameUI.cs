/*
 * Runs the in-level HUD for a wave-based shooter and moves the player between levels using values
 * stored in PlayerPrefs. Start reads "LevelCount" and turns on one of five player, glass and
 * environment layouts. It writes the enemy target to "TotalEnemies", then freezes time until the
 * player taps to start. On-screen button handlers raise public input flags and spend grenade,
 * health and injection stock from PlayerPrefs. Update mirrors those stocks and the kill progress
 * every frame, and when kills reach the target it starts timed coroutines that pay rewards and
 * open the win panel. Every exit button ends in loadingWait, which reloads scene 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Advertisements;
public class InGameUI : MonoBehaviour {

	/// <summary>
	/// Input flags raised by the button handlers below. fire and sprint are cleared by their
	/// release handlers and bulletTime by bulletTimer, while reload, next, aim and gernade are
	/// never reset in this class.
	/// </summary>
	public bool fire;
	public bool reload;
	public bool next;
	public bool aim;
	public bool gernade;
	public bool bulletTime;
	public bool sprint;
	/// <summary>
	/// The grenade, health and injection labels are rewritten every frame from PlayerPrefs. silver
	/// and gold show the reward of the level just won.
	/// </summary>
	public Text bulletCount;
	public Text gernadeCount;
	public Text healthCount;
	public Text InjectionCount;
	public Text silver;
	public Text gold;

	int totalEnemies;
	/// <summary>
	/// Kill progress as a 0..1 fraction, EnemyKilled divided by TotalEnemies; for example 6 kills
	/// of 12 gives 0.5.
	/// </summary>
	public Slider totalEnemeis;

	public GameObject pausePanel;
	public GameObject winPanel;
	public GameObject winLabel;
	public GameObject rateU;
	public GameObject loadingPanel;
	public GameObject tapStart;
	public GameObject InGameU;
	/// <summary>
	/// Loaded from "MouseSensitivity" in Start and written back to the same key every frame in
	/// Update, so dragging it saves immediately.
	/// </summary>
	public Slider mouseSens;
	int levelNumber;
	/// <summary>
	/// Level n uses players[(n-1) % 5] and the matching glass and env set; for example level 7
	/// gives index 1, glass2 and env2. Each glass array must hold at least three elements, because
	/// Start turns on indices 0 to 2.
	/// </summary>
	public GameObject[] players;
	public GameObject[] glass1;
	public GameObject[] glass2;
	public GameObject[] glass3;
	public GameObject[] glass4;
	public GameObject[] glass5;
	public GameObject env1;
	public GameObject env2;
	public GameObject env3;
	public GameObject env4;
	public GameObject env5;
	public GameObject spawner;

	/// <summary>
	/// anim is taken from this object's Animator in Start, so buyBullets must not run before Start.
	/// </summary>
	public GameObject silverAnim;
	private Animator anim;

	int currentBullets;

	/// <summary>
	/// gernade1, health1 and bullet1 are ready gates that Start arms. stock is a scratch value
	/// shared by OnHealth and OnBulletTime.
	/// </summary>
	bool gernade1;
	int gernadeChecker;
	public bool health1; 
	public bool healthInc;
	int stock;
	public bool bullet1;

	/// <summary>
	/// Costs 50 silver and does nothing if the balance is lower; for example 120 silver becomes 70.
	/// The purchase shows silverAnim, sets its "panel" animator bool and stores "Increment" as 1,
	/// which this class never reads.
	/// </summary>
	public void buyBullets(){
		if (PlayerPrefs.GetInt ("silver") >= 50) {
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") - 50);
			silverAnim.SetActive (true);
			anim.SetBool ("panel", true);
			PlayerPrefs.SetInt ("Increment", 1);
		}
	}

	/// <summary>
	/// Waits until the end of the first frame, so the spawner switches on after Start has activated
	/// the level's player and environment.
	/// </summary>
	IEnumerator waitSpawner()
	{
		yield return new WaitForEndOfFrame ();
		spawner.SetActive (true);
	}
	// Use this for initialization
	bool once = true;
	/// <summary>
	/// The order matters: the Animator is cached, the kill count is reset and TotalEnemies is
	/// written before the labels and the progress slider read them. tapper then freezes time.
	/// </summary>
	void Start () {
		anim = silverAnim.GetComponent<Animator> ();
		StartCoroutine (waitSpawner ());
	// ADSUNLOCK equal to 1 turns off every ad call in this class; any other value, including a
	// missing key read as 0, lets ads run.
	if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			// This removes the "panel" native banner that loadingWait showed during the previous
			// load.
			admob.Admob.Instance ().removeNativeBanner ("panel");
		}
		gernade1 = true;
		health1 = true;
		bullet1 = true;
		levelNumber = PlayerPrefs.GetInt ("LevelCount");
		// Reset so the win check in Update starts from zero on every load and does not fire at
		// once with the count left by the previous level.
		PlayerPrefs.SetInt ("EnemyKilled", 0);

		// Levels 1 to 30 cycle through the five layouts while the enemy target rises. Any other
		// LevelCount activates nothing and leaves TotalEnemies at whatever was stored before.
		switch (levelNumber) {
		
		case 1:
			players [0].SetActive (true);
			glass1 [0].SetActive (true);
			glass1 [1].SetActive (true);
			glass1 [2].SetActive (true);  
			env1.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 12);
			break;
		case 2: 
			players [1].SetActive (true);
			glass2 [0].SetActive (true);
			glass2 [1].SetActive (true);
			glass2 [2].SetActive (true);
			env2.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 14);
		
			break;
		case 3:
			players [2].SetActive (true);
			glass3 [0].SetActive (true);
			glass3 [1].SetActive (true);
			glass3 [2].SetActive (true);
			env3.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 16);
		
			break;
		case 4: 
			players [3].SetActive (true);
			glass4 [0].SetActive (true);
			glass4 [1].SetActive (true);
			glass4 [2].SetActive (true);
			env4.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 20);
		
			break;
		case 5:
			players [4].SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 22);
			glass5 [0].SetActive (true);
			glass5 [1].SetActive (true);
			glass5 [2].SetActive (true);
			env5.SetActive (true);
			break;
		// Levels 6 to 10 reuse the layouts of 1 to 5 with larger targets, and 11, 16, 21 and 26
		// start the cycle again.
		case 6:
			players [0].SetActive (true);
			glass1 [0].SetActive (true);
			glass1 [1].SetActive (true);
			glass1 [2].SetActive (true);  
			env1.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 24);
		
			break;
		case 7:
			players [1].SetActive (true);
			glass2 [0].SetActive (true);
			glass2 [1].SetActive (true);
			glass2 [2].SetActive (true);
			env2.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 26);
			break;
		case 8: 
			players [2].SetActive (true);
			glass3 [0].SetActive (true);
			glass3 [1].SetActive (true);
			glass3 [2].SetActive (true);
			env3.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 28);
			break;
		case 9: 
			players [3].SetActive (true);
			glass4 [0].SetActive (true);
			glass4 [1].SetActive (true);
			glass4 [2].SetActive (true);
			env4.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 30);
			break;
		case 10:
			players [4].SetActive (true);
			glass5 [0].SetActive (true);
			glass5 [1].SetActive (true);
			glass5 [2].SetActive (true);
			env5.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 32);
			break;
		case 11:
			players [0].SetActive (true);
			glass1 [0].SetActive (true);
			glass1 [1].SetActive (true);
			glass1 [2].SetActive (true);  
			env1.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 34);
		
			break;
		case 12: 
			players [1].SetActive (true);
			glass2 [0].SetActive (true);
			glass2 [1].SetActive (true);
			glass2 [2].SetActive (true);
			env2.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 36);
			break;
		case 13: 
			players [2].SetActive (true);
			glass3 [0].SetActive (true);
			glass3 [1].SetActive (true);
			glass3 [2].SetActive (true);
			env3.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 38);
		
			break;
		case 14: 
			players [3].SetActive (true);
			glass4 [0].SetActive (true);
			glass4 [1].SetActive (true);
			glass4 [2].SetActive (true);
			env4.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 40);
		
			break;
		case 15: 
			players [4].SetActive (true);
			glass5 [0].SetActive (true);
			glass5 [1].SetActive (true);
			glass5 [2].SetActive (true);
			env5.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 42);
			break;
		case 16:
			players [0].SetActive (true);
			glass1 [0].SetActive (true);
			glass1 [1].SetActive (true);
			glass1 [2].SetActive (true);  
			env1.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 44);
		
			break;
		case 17:
			players [1].SetActive (true);
			glass2 [0].SetActive (true);
			glass2 [1].SetActive (true);
			glass2 [2].SetActive (true);
			env2.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 46);
			break;
		case 18: 
			players [2].SetActive (true);
			glass3 [0].SetActive (true);
			glass3 [1].SetActive (true);
			glass3 [2].SetActive (true);
			env3.SetActive (true);
			// From level 18 to 21 the target rises by one per level instead of two.
			PlayerPrefs.SetInt ("TotalEnemies", 47);
			break;
		case 19:
			players [3].SetActive (true);
			glass4 [0].SetActive (true);
			glass4 [1].SetActive (true);
			glass4 [2].SetActive (true);
			env4.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 48);
		
			break;
		case 20: 
			players [4].SetActive (true);
			glass5 [0].SetActive (true);
			glass5 [1].SetActive (true);
			glass5 [2].SetActive (true);
			env5.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 49);
			break;
		case 21:
			players [0].SetActive (true);
			glass1 [0].SetActive (true);
			glass1 [1].SetActive (true);
			glass1 [2].SetActive (true);  
			env1.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 50);
			break;
		case 22: 
			players [1].SetActive (true);
			glass2 [0].SetActive (true);
			glass2 [1].SetActive (true);
			glass2 [2].SetActive (true);
			env2.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 52);
			break;
		case 23: 
			players [2].SetActive (true);
			glass3 [0].SetActive (true);
			glass3 [1].SetActive (true);
			glass3 [2].SetActive (true);
			env3.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 54);
		
			break;
		case 24:
			players [3].SetActive (true);
			glass4 [0].SetActive (true);
			glass4 [1].SetActive (true);
			glass4 [2].SetActive (true);
			env4.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 56);
		
			break;
		case 25:
			players [4].SetActive (true);
			glass5 [0].SetActive (true);
			glass5 [1].SetActive (true);
			glass5 [2].SetActive (true);
			env5.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 58);
			break;
		case 26: 
			players [0].SetActive (true);
			glass1 [0].SetActive (true);
			glass1 [1].SetActive (true);
			glass1 [2].SetActive (true);  
			env1.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 60);
			break;
		case 27: 
			players [1].SetActive (true);
			glass2 [0].SetActive (true);
			glass2 [1].SetActive (true);
			glass2 [2].SetActive (true);
			env2.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 64);
			break;
		case 28: 
			players [2].SetActive (true);
			glass3 [0].SetActive (true);
			glass3 [1].SetActive (true);
			glass3 [2].SetActive (true);
			env3.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 68);
		
			break;
		case 29:
			players [3].SetActive (true);
			glass4 [0].SetActive (true);
			glass4 [1].SetActive (true);
			glass4 [2].SetActive (true);
			env4.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 70);
		
			break;
		case 30: 
			players [4].SetActive (true);
			glass5 [0].SetActive (true);
			glass5 [1].SetActive (true);
			glass5 [2].SetActive (true);
			env5.SetActive (true);
			PlayerPrefs.SetInt ("TotalEnemies", 80);
			break;
		}

		gernadeCount.text = PlayerPrefs.GetInt ("gernade").ToString();
		healthCount.text = PlayerPrefs.GetInt ("health").ToString();
		InjectionCount.text = PlayerPrefs.GetInt ("injection").ToString();
		totalEnemeis.value = (float)PlayerPrefs.GetInt ("EnemyKilled") / (float)PlayerPrefs.GetInt ("TotalEnemies");
		// GetFloat returns 0 when the key has never been saved, so a first run starts the slider
		// at 0.
		mouseSens.value = PlayerPrefs.GetFloat ("MouseSensitivity");

		StartCoroutine (tapper ());
	}

	// Update is called once per frame
	void Update () {
		// Refreshed every frame so stock that changes elsewhere, such as through buyBullets or a
		// consumed pickup, shows without an explicit update call.
		gernadeCount.text = PlayerPrefs.GetInt ("gernade").ToString();
		healthCount.text = PlayerPrefs.GetInt ("health").ToString();
		InjectionCount.text = PlayerPrefs.GetInt ("injection").ToString();
		totalEnemeis.value = (float)PlayerPrefs.GetInt ("EnemyKilled") / (float)PlayerPrefs.GetInt ("TotalEnemies");

		PlayerPrefs.SetFloat ("MouseSensitivity", mouseSens.value);

		// once keeps the win sequence to a single start per scene load, because EnemyKilled stays
		// at or above the target after the last kill.
		if (PlayerPrefs.GetInt ("EnemyKilled") >= PlayerPrefs.GetInt ("TotalEnemies") && once) {
			once = false;
			// All four coroutines start in the same frame and wait in scaled time. The label
			// appears at 2 s and hides at 2.99 s, the rating prompt and the rewards arrive at 3 s,
			// and the win panel opens at 6 s; a pause delays all of them.
			StartCoroutine (showWinLabel ());
			StartCoroutine (rateUs ());
			StartCoroutine (hideWinLabel ());
			StartCoroutine (winPanelScene ());


		}
	}
	IEnumerator showWinLabel()
	{
		yield return new WaitForSeconds (2);
		winLabel.SetActive (true);

	}

	/// <summary>
	/// After the first frame ends, timeScale 0 stops every scaled timer and physics step until
	/// TapClick restores it.
	/// </summary>
	IEnumerator tapper()
	{
		yield return new WaitForEndOfFrame ();
		Time.timeScale = 0;
		tapStart.SetActive (true);


	}

	public void TapClick()
	{
		tapStart.SetActive (false);
		Time.timeScale = 1;
	}

	/// <summary>
	/// 2.99 s against showWinLabel's 2 s keeps the label up for just under a second, and it is gone
	/// before the rewards land at 3 s.
	/// </summary>
	IEnumerator hideWinLabel()
	{
		yield return new WaitForSeconds (2.99f);
		winLabel.SetActive (false);

	}
	/// <summary>
	/// After 3 s this marks the level as cleared, adds silver and gold and writes the amounts to
	/// the labels. After 3 more seconds it mutes audio, hides the HUD and shows the win panel with
	/// ads.
	/// </summary>
	IEnumerator winPanelScene()
	{
		yield return new WaitForSeconds (3f);
		// For example level 4 stores "level4" as 1, adds 170 silver and 12 gold, and the labels
		// read 170 and 12.
		switch (levelNumber) {
		case 1:
			PlayerPrefs.SetInt ("level1", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 100);
			silver.text = 100.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 5);
			gold.text = 5.ToString (); 
			break;
		case 2:
			PlayerPrefs.SetInt ("level2", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 120);
			silver.text = 120.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 10);
			gold.text =7.ToString (); 
			break;
		case 3:
			PlayerPrefs.SetInt ("level3", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 150);
			silver.text =150.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = 10.ToString (); 
			break;
		case 4:
			PlayerPrefs.SetInt ("level4", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 170);
			silver.text = 170.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = 12.ToString ();
			break;
		case 5:
			PlayerPrefs.SetInt ("level5", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 200);
			silver.text = 200.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = 14.ToString (); 
			break;
		case 6:
			PlayerPrefs.SetInt ("level6", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 210);
			silver.text =210.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = 16.ToString ();
			break;
		case 7:
			PlayerPrefs.SetInt ("level7", 1);
			// Levels 7 to 10 also store an extra L7S1 to L10S1 key beside their levelN key.
			PlayerPrefs.SetInt ("L7S1", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 220);
			silver.text =220.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = 18.ToString (); 
			break;
		case 8:
			PlayerPrefs.SetInt ("level8", 1);
			PlayerPrefs.SetInt ("L8S1", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 230);
			silver.text =230.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = 20.ToString (); 
			break;
		case 9:
			PlayerPrefs.SetInt ("level9", 1);
			PlayerPrefs.SetInt ("L9S1", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 240);
			silver.text = 240.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = 21.ToString (); 
			break;
		case 10:
			PlayerPrefs.SetInt ("level10", 1);
			PlayerPrefs.SetInt ("L10S1", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 250);
			silver.text = 250.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = 22.ToString (); 
			break;
		case 11:
			PlayerPrefs.SetInt ("level11", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 260);
			silver.text = 260.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = 24.ToString (); 
			break;
		case 12:
			PlayerPrefs.SetInt ("level12", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 270);
			silver.text = 270.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 50);
			gold.text = 50.ToString ();
			break;
		case 13:
			PlayerPrefs.SetInt ("level13", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 280);
			silver.text = 280.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 50);
			gold.text = 50.ToString ();
			break;
		case 14:
			PlayerPrefs.SetInt ("level14", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 290);
			silver.text = 290.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 100);
			gold.text = 100.ToString ();
			break;
		case 15:
			PlayerPrefs.SetInt ("level15", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 300);
			silver.text = 300.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 100);
			gold.text = 100.ToString ();
			break;
		case 16:
			PlayerPrefs.SetInt ("level16", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 310);
			silver.text = 310.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 150);
			gold.text = 150.ToString ();
			break;
		case 17:
			PlayerPrefs.SetInt ("level17", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 320);
			silver.text = 320.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 150);
			gold.text = 150.ToString ();
			break;
		case 18:
			PlayerPrefs.SetInt ("level18", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 330);
			silver.text = 330.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 200);
			gold.text = 200.ToString ();
			break;
		case 19:
			PlayerPrefs.SetInt ("level19", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 340);
			silver.text = 340.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 250);
			gold.text = 250.ToString ();
			break;
		case 20:
			PlayerPrefs.SetInt ("level20", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 350);
			silver.text = 350.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 250);
			gold.text = 250.ToString ();
			break;
		case 21:
			PlayerPrefs.SetInt ("level21", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 360);
			silver.text = 360.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 300);
			gold.text = 300.ToString ();
			break;
		case 22:
			PlayerPrefs.SetInt ("level22", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 370);
			silver.text = 370.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 300);
			gold.text =300.ToString ();
			break;
		case 23:
			PlayerPrefs.SetInt ("level23", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 380);
			silver.text = 380.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 300);
			gold.text = 300.ToString ();
			break;
		case 24:
			PlayerPrefs.SetInt ("level24", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 390);
			silver.text = 390.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 350);
			gold.text = 350.ToString ();
			break;
		case 25:
			PlayerPrefs.SetInt ("level25", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 400);
			silver.text = 400.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 350);
			gold.text = 350.ToString ();
			break;
		case 26:
			PlayerPrefs.SetInt ("level26", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 410);
			silver.text = 410.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 350);
			gold.text = 350.ToString ();
			break;
		case 27:
			PlayerPrefs.SetInt ("level27", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 420);
			silver.text = 420.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 400);
			gold.text = 400.ToString ();
			break;
		case 28:
			PlayerPrefs.SetInt ("level28", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 430);
			silver.text = 430.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 400);
			gold.text = 400.ToString ();
			break;
		case 29:
			PlayerPrefs.SetInt ("level29", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 450);
			silver.text = 450.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 400);
			gold.text = 400.ToString ();
			break;
		case 30:
			// Level 30 stores "L30S1" and no "level30" key, and it pays 500 of each currency.
			PlayerPrefs.SetInt ("L30S1", 1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 500);
			silver.text = 500.ToString ();
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") +500);
			gold.text = 500.ToString ();
			break;
		}
		yield return new WaitForSeconds (3);
		// Sets the global listener volume to 0; no code in this class raises it again.
		AudioListener.volume = 0;
		InGameU.SetActive (false);
		winPanel.SetActive (true);
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			// The bottom banner is registered as "defaultBanner", the name every exit handler
			// removes.
			admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
			// A Unity Ads video is shown only if one is ready at this moment; otherwise it is
			// skipped with no retry.
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			}
		}
	}
	/// <summary>
	/// Waits 2.5 s of scaled time, so the grenade cooldown does not run out while the game is
	/// paused.
	/// </summary>
	IEnumerator grenadeTimer()
	{
		yield return new WaitForSeconds (2.5f);
		gernade1 = true;
	}

	/// <summary>
	/// gernade1 acts as a cooldown. After a throw, further presses are ignored until grenadeTimer re-arms
	/// it 2.5s later. The gernade flag is left set for whatever consumes it.
	/// </summary>
	public void OnGernade()
	{
		if (gernade1) {
			gernade1 = false;
			gernadeChecker = PlayerPrefs.GetInt ("gernade");
			if (gernadeChecker == 0) {
				return;
			}
			// Reads the key again instead of using gernadeChecker; both hold the same value here,
			// so one grenade is spent.
			PlayerPrefs.SetInt ("gernade", PlayerPrefs.GetInt ("gernade") - 1);

			gernade = true;
			gernadeCount.text = PlayerPrefs.GetInt ("gernade").ToString ();
			StartCoroutine (grenadeTimer ());
		}
	}

	/// <summary>
	/// With stock above 0, each press spends one health item, raises healthInc and re-arms health1
	/// at once, so presses are limited only by stock; healthInc is not cleared here.
	/// </summary>
	public void OnHealth()
	{
		if (health1) {
			stock = PlayerPrefs.GetInt ("health");

			health1 = false;
			if (stock == 0) {
				return;
			}
			PlayerPrefs.SetInt ("health", PlayerPrefs.GetInt ("health") - 1);
			healthInc = true;
			healthCount.text = PlayerPrefs.GetInt ("health").ToString ();
			health1 = true;
		}
	}
	/// <summary>
	/// Together with OnFireRelease this gives fire a held state, true from OnFire until
	/// OnFireRelease.
	/// </summary>
	public void OnFire()
	{
		fire = true;
	}

	public void OnFireRelease()
	{
		fire = false;
	}

	/// <summary>
	/// reload, next and aim are only ever set to true by these handlers.
	/// </summary>
	public void OnReload()
	{
		reload = true;
	}

	public void OnNext()
	{
		next = true;
	}

	public void OnAim()
	{
		aim = true;
	}

	/// <summary>
	/// sprint follows the same press and release pattern as fire.
	/// </summary>
	public void OnSprint()
	{
		sprint = true;
	}

	public void OnSprintRelease()
	{
		sprint = false;
	}

	/// <summary>
	/// bullet1 blocks another injection until bulletTimer re-arms it 10s later. stock is reused
	/// here to hold the injection count.
	/// </summary>
	public void OnBulletTime()
	{
		if (bullet1) {
			bullet1 = false;
			stock = PlayerPrefs.GetInt ("injection");

			if (stock == 0) {
				return;
			}

			PlayerPrefs.SetInt ("injection", PlayerPrefs.GetInt ("injection") - 1);
			bulletTime = true;
			InjectionCount.text = PlayerPrefs.GetInt ("injection").ToString ();



			// bulletTime stays true for 10 scaled seconds, and bulletTimer then clears it and
			// re-arms the gate together.
			StartCoroutine (bulletTimer ());
		}
	}

	IEnumerator bulletTimer()
	{
		yield return new WaitForSeconds (10);
		bullet1 = true;
		bulletTime = false;

	}

	/// <summary>
	/// Shows the rating prompt 3 s after the win unless "rated" is 1, which only OnRate stores.
	/// </summary>
	IEnumerator rateUs()
	{
		yield return new WaitForSeconds (3);
		if (PlayerPrefs.GetInt ("rated") != 1) {
			rateU.SetActive (true);
		}
	}
	/// <summary>
	/// Time freezes before the pause panel appears. An interstitial is shown and then another is
	/// requested, and a ready Unity Ads video also plays.
	/// </summary>
	public void OnPause()
	{
		Time.timeScale = 0;
		pausePanel.SetActive (true);
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().showInterstitial ();
			admob.Admob.Instance ().loadInterstitial ();
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			}
		}
	}

	/// <summary>
	/// Removes the win-screen banner if one exists and resumes time.
	/// </summary>
	public void OnPauseResume()
	{
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().removeBanner ("defaultBanner");
		}
		Time.timeScale = 1;
		pausePanel.SetActive (false);
	}

	/// <summary>
	/// timeScale goes back to 1 before loadingWait because its WaitForSeconds counts scaled time
	/// and would never finish while the game is paused. Setting InGame to 1 is what separates this
	/// path from OnPuaseMain.
	/// </summary>
	public void OnPuaseRestart()
	{
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().removeBanner ("defaultBanner");
		}
		Time.timeScale = 1;
		AudioListener.volume = 0;
		PlayerPrefs.SetInt ("InGame", 1);
		StartCoroutine (loadingWait ());
	}

	/// <summary>
	/// Same as restart except that InGame is left unchanged.
	/// </summary>
	public void OnPuaseMain()
	{
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().removeBanner ("defaultBanner");
		}
		Time.timeScale = 1;
		AudioListener.volume = 0;
		StartCoroutine (loadingWait ());
	}

	/// <summary>
	/// Unlike the pause handlers, the win handlers do not touch Time.timeScale, so loadingWait's
	/// wait finishes only while time is flowing.
	/// </summary>
	public void OnWinRestart()
	{
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().removeBanner ("defaultBanner");
		}
		AudioListener.volume = 0;
		PlayerPrefs.SetInt ("InGame", 1);
		StartCoroutine (loadingWait ());
	}

	public void OnWinMain()
	{
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().removeBanner ("defaultBanner");
		}
		AudioListener.volume = 0;
		StartCoroutine (loadingWait ());
	}

	/// <summary>
	/// Advances LevelCount by one, for example 7 to 8. Start reads it as levelNumber the next time
	/// this component starts.
	/// </summary>
	public void OnWinNext()
	{
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().removeBanner ("defaultBanner");
		}
		AudioListener.volume = 0;
		PlayerPrefs.SetInt ("InGame", 1);
		PlayerPrefs.SetInt ("LevelCount", PlayerPrefs.GetInt ("LevelCount") + 1);
		StartCoroutine (loadingWait ());
	}

	/// <summary>
	/// Closes the prompt without storing "rated", so rateUs shows it again after the next win.
	/// </summary>
	public void Later()
	{
		rateU.SetActive (false);
	}

	/// <summary>
	/// Storing "rated" as 1 stops rateUs from showing the prompt again before the store page opens.
	/// </summary>
	public void OnRate()
	{
		rateU.SetActive (false);

		PlayerPrefs.SetInt ("rated", 1);

		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game");

	}

	/// <summary>
	/// Same steps as OnPuaseMain: it resumes time, mutes audio and returns to scene 0 without
	/// setting InGame.
	/// </summary>
	public void LooseMain()
	{
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().removeBanner ("defaultBanner");
		}
		Time.timeScale = 1;
		AudioListener.volume = 0;
		StartCoroutine (loadingWait ());
	}

	/// <summary>
	/// Like OnPuaseRestart, but it also stores "FriendNeed" as 1, a key this class never reads.
	/// </summary>
	public void OnRetry()
	{
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().removeBanner ("defaultBanner");
		}

		Time.timeScale = 1;
		AudioListener.volume = 0;
		PlayerPrefs.SetInt ("InGame", 1);
		PlayerPrefs.SetInt ("FriendNeed", 1);
		StartCoroutine (loadingWait ());
	}

	/// <summary>
	/// Shared exit path. It shows a native ad and the loading panel, waits 3 scaled seconds and
	/// then loads build index 0.
	/// </summary>
	IEnumerator loadingWait()
	{
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			// The 480 by 280 native ad is registered under the name "panel", which must match the
			// name Start removes.
			admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize (480, 280), admob.AdPosition.TOP_LEFT, 0, "YOUR_ADMOB_NATIVE_BANNER_UNIT_ID","panel");
		}
		loadingPanel.SetActive (true);
		yield return new WaitForSeconds (3);
		// Loading scene 0 replaces the current scene, so this component and any coroutines still
		// running on it are destroyed.
		Application.LoadLevel (0);
	}
}
