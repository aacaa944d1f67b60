/*
 * Runs the main menu. It opens and closes panels, plays click and bonus sounds, and keeps
 * currencies, settings and a seven-day reward track in PlayerPrefs. Start grants first-run items,
 * runs DayCheck to unlock the next reward day, and starts several ad SDKs. Most panel handlers
 * show a bottom banner when they open a panel and remove it when they close it, unless ADSUNLOCK
 * is 1. Update re-reads silver, gold and energy every frame and calls ShowDailyState, so a handler
 * only needs to write PlayerPrefs for the screen to follow. The keys day1 to day7 hold 0, 1 or -1:
 * DayCheck and DailyRewardCollect write them, and ShowDailyState and DailyReward read them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Heyzap;
using System;
using admob;
using StartApp;
using UnityEngine.Advertisements;

/// <summary>
/// The public GameObject, Text and Slider fields are assigned in the Inspector, and each handler
/// uses its panel reference directly.
/// </summary>
public class MainMenuUI : MonoBehaviour {

	public GameObject spinPanel;
	private bool one = true;
	private bool two = true;
	private bool three = true;
	private bool four = true;
	private bool five = true;
	private bool six = true;
	private bool seven = true;
	private int storedDay = 1;
	public GameObject MainPanel1;
	public GameObject settingPanel;
	public GameObject buyCash;
	public GameObject buyGold;
	public GameObject dailyBonus;
	public GameObject energyPanel;
	public GameObject shopPanel;
	public GameObject creditPanel;
	public GameObject LevelPanel;
	public AudioClip bonusSound;
	public AudioClip clickSound;
	public GameObject cam;
	public bool dayPast;
	private int day;
	/// <summary>
	/// Both arrays need at least seven entries, because index 0 to 6 maps to the keys day1 to day7
	/// in ShowDailyState and DailyRewardCollect.
	/// </summary>
	public GameObject[] receiveButton,awardedButton;
	
	public GameObject dailyGold,dailySilver,weapon,dailyReward;
	private int dayIndex,subtractor;
	/// <summary>
	/// OnSound and OnMusic flip these. Start sets both true, matching the Sound and Music keys it
	/// also forces to 1.
	/// </summary>
	private bool soundOn, musicOn;
	public GameObject soundOnImage,musicOnImage;

	public Slider mouseSens;
	/// <summary>
	/// These are refreshed from PlayerPrefs in Start and in every Update. dailySilverR and
	/// dailyGoldR show the amount that DailyReward picks.
	/// </summary>
	public Text cashCount, energyCount, goldCount, dailySilverR, dailyGoldR;
	public GameObject rewardedPanel,particles;
	public GameObject backGroundMusic;
	public GameObject MainScript;
	public GameObject startReward;
	public GameObject quitPanel,particless;
	
	/// <summary>
	/// These drive the gold-for-energy flow: goldEnergy opens energyPermission, EnergyYes opens
	/// energyRewardP, and OnCollectEnergy plays particleEnergy.
	/// </summary>
	public GameObject energyPermission,energyRewardP, particleEnergy;
	/// <summary>
	/// Holds the date string that DayCheck last stored under PlayDate.
	/// </summary>
	private String newStringDate;


	void Start () {
		// cam supplies the AudioSource that every handler plays through, so an object tagged
		// MainCamera must exist when Start runs.
		cam = GameObject.FindGameObjectWithTag ("MainCamera");
		// GetInt returns 0 for a missing key, so this holds until OnCollectOneTime stores -1.
		// Until then, each launch shows the start reward panel and writes 1 to day1.
		if (PlayerPrefs.GetInt ("startReward") != -1) {
			PlayerPrefs.SetInt("day1",1);
			startReward.SetActive (true);
		}

		// DayCheck may also mark another day ready. ShowDailyState shows a receive button only for
		// the earliest day that holds 1.
		DayCheck();
		 musicOn = true; soundOn = true;
		cashCount.text = PlayerPrefs.GetInt ("silver").ToString ();
		goldCount.text = PlayerPrefs.GetInt ("gold").ToString ();
		energyCount.text = PlayerPrefs.GetInt ("energy").ToString ();
		// pri works as a once-only flag. This block seeds the listed item keys with 1 and
		// sensitivity with 0.4, then stores -1 so later launches skip it.
		if (PlayerPrefs.GetInt("pri") != -1) {
			PlayerPrefs.SetInt("spin",1);
			PlayerPrefs.SetInt("1stOne",1);
			PlayerPrefs.SetInt("2ndOne",1);
			PlayerPrefs.SetInt("3rdOne",1);
			PlayerPrefs.SetInt("4thOne",1);
			
			
			PlayerPrefs.SetInt("knife1",1);
			PlayerPrefs.SetInt("K1D",1);
			PlayerPrefs.SetInt("K2D",1);
			PlayerPrefs.SetInt("K3D",1);
			PlayerPrefs.SetInt("K4D",1);
			PlayerPrefs.SetInt("K5D",1);
			
			
			PlayerPrefs.SetInt("pistol1",1);
			PlayerPrefs.SetInt("P1D",1);
			PlayerPrefs.SetInt("P1Bu",1);
			PlayerPrefs.SetInt("P1R",1);
			PlayerPrefs.SetInt("P1Ac",1);
			PlayerPrefs.SetInt("P2D",1);
			PlayerPrefs.SetInt("P2Bu",1);
			PlayerPrefs.SetInt("P2R",1);
			PlayerPrefs.SetInt("P2Ac",1);
			PlayerPrefs.SetInt("P3D",1);
			PlayerPrefs.SetInt("P3Bu",1);
			PlayerPrefs.SetInt("P3R",1);
			PlayerPrefs.SetInt("P3Ac",1);
			PlayerPrefs.SetInt("P4D",1);
			PlayerPrefs.SetInt("P4Bu",1);
			PlayerPrefs.SetInt("P4R",1);
			PlayerPrefs.SetInt("P4Ac",1);
			PlayerPrefs.SetInt("P5D",1);
			PlayerPrefs.SetInt("P5Bu",1);
			PlayerPrefs.SetInt("P5R",1);
			PlayerPrefs.SetInt("P5Ac",1);
			
			
			PlayerPrefs.SetInt("rifle1",1);
			PlayerPrefs.SetInt("R1D",1);
			PlayerPrefs.SetInt("R1Bu",1);
			PlayerPrefs.SetInt("R1R",1);
			PlayerPrefs.SetInt("R1Ac",1);
			PlayerPrefs.SetInt("R2D",1);
			PlayerPrefs.SetInt("R2Bu",1);
			PlayerPrefs.SetInt("R2R",1);
			PlayerPrefs.SetInt("R2Ac",1);
			PlayerPrefs.SetInt("R3D",1);
			PlayerPrefs.SetInt("R3Bu",1);
			PlayerPrefs.SetInt("R3R",1);
			PlayerPrefs.SetInt("R3Ac",1);
			PlayerPrefs.SetInt("R4D",1);
			PlayerPrefs.SetInt("R4Bu",1);
			PlayerPrefs.SetInt("R4R",1);
			PlayerPrefs.SetInt("R4Ac",1);
			PlayerPrefs.SetInt("R5D",1);
			PlayerPrefs.SetInt("R5Bu",1);
			PlayerPrefs.SetInt("R5R",1);
			PlayerPrefs.SetInt("R5Ac",1);
			
			
			PlayerPrefs.SetInt("sniper1",1);
			PlayerPrefs.SetInt("S1D",1);
			PlayerPrefs.SetInt("S1Bu",1);
			PlayerPrefs.SetInt("S1R",1);
			PlayerPrefs.SetInt("S1Ac",1);
			PlayerPrefs.SetInt("S2D",1);
			PlayerPrefs.SetInt("S2Bu",1);
			PlayerPrefs.SetInt("S2R",1);
			PlayerPrefs.SetInt("S2Ac",1);
			PlayerPrefs.SetInt("S3D",1);
			PlayerPrefs.SetInt("S3Bu",1);
			PlayerPrefs.SetInt("S3R",1);
			PlayerPrefs.SetInt("S3Ac",1);
			PlayerPrefs.SetInt("S4D",1);
			PlayerPrefs.SetInt("S4Bu",1);
			PlayerPrefs.SetInt("S4R",1);
			PlayerPrefs.SetInt("S4Ac",1);
			PlayerPrefs.SetInt("S5D",1);
			PlayerPrefs.SetInt("S5Bu",1);
			PlayerPrefs.SetInt("S5R",1);
			PlayerPrefs.SetInt("S5Ac",1);
			
			
			PlayerPrefs.SetFloat("MouseSensitivity", 0.4f);
			PlayerPrefs.SetInt("pri", -1);
		}
		// This is read after the seeding block, so a first launch picks up the 0.4 default.
		mouseSens.value = PlayerPrefs.GetFloat ("MouseSensitivity");

		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().removeNativeBanner ("panel");
		}


		// Each menu load restores full volume and normal time and forces Music and Sound to 1, so
		// the OnSetting icons agree with musicOn and soundOn being true.
		AudioListener.volume = 1;
		Time.timeScale = 1;
		PlayerPrefs.SetInt("Music",1);
		PlayerPrefs.SetInt("Sound",1);

		// Every SDK is started and its interstitial preloaded whatever ADSUNLOCK holds. Only the
		// showing of ads is gated on that key, here and in the handlers.
		Admob.Instance().initAdmob("ADMOB_BANNER_ID", "ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
	
		Advertisement.Initialize("UNITY_ADS_CODE");
		HeyzapAds.Start("HEYZAP_ADS_CODE",HeyzapAds.FLAG_NO_OPTIONS); 
		HZInterstitialAd.Fetch();
		StartAppWrapper.init();
		StartAppWrapper.loadAd();
		AppLovin.SetSdkKey("APPLOVIN_ADS_CODE");
		AppLovin.InitializeSdk();
		AppLovin.PreloadInterstitial();
		
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			StartAppWrapper.showSplash ();
		}
		
		
	}

	/// <summary>
	/// The Escape key in Update opens the same quit panel without showing the ads that this handler
	/// shows.
	/// </summary>
	public void OnEXitGame()
	{
	    Debug.Log("buttonPressed");
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		quitPanel.SetActive (true);

		// Shows the bottom banner under the quit dialog and a Unity Ads placement if one has
		// loaded. OnNoQuit removes the banner again.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.BOTTOM_CENTER,0, "defaultBanner");
			if(Advertisement.IsReady())
			{
				Advertisement.Show();
			}

		}

	}
	
	/// <summary>
	/// Started by OnCollectOneTime. The 1.5 second wait lets the particles play before both objects
	/// are hidden.
	/// </summary>
	IEnumerator firstTimeWait() {

		yield return new WaitForSeconds(1.5f);
		particless.SetActive (false);
		startReward.SetActive (false);
	}

	/// <summary>
	/// Uses SetInt rather than adding, so the starting balances replace any stored values: silver
	/// becomes 50 even if it held 200. Storing -1 under startReward stops Start from opening the
	/// panel again.
	/// </summary>
	public void OnCollectOneTime() {

		cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
		PlayerPrefs.SetInt ("startReward", -1);
		particless.SetActive (true);
		PlayerPrefs.SetInt("silver",50);
		PlayerPrefs.SetInt("gold",30);
		PlayerPrefs.SetInt("gernade",5);
		PlayerPrefs.SetInt("health",5);
		PlayerPrefs.SetInt("energy",85);
		PlayerPrefs.SetInt("injection",5);

		StartCoroutine (firstTimeWait ());


	}

	public void OnYesQuit()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		Application.Quit ();
	}
	
	public void OnNoQuit()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);

		// Removes the banner that OnEXitGame showed.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().removeBanner ("defaultBanner");
		}

		quitPanel.SetActive (false);

	}

	/// <summary>
	/// Polls PlayerPrefs every frame instead of waiting for a notice, so the counters change on the
	/// frame after any handler writes silver, gold or energy.
	/// </summary>
	void Update () {
		cashCount.text = PlayerPrefs.GetInt ("silver").ToString ();
		goldCount.text = PlayerPrefs.GetInt ("gold").ToString ();
		energyCount.text = PlayerPrefs.GetInt ("energy").ToString ();
		if (Input.GetKeyDown(KeyCode.Escape)) {
			cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
			quitPanel.SetActive (true);
		}
		// Saving the slider every frame keeps MouseSensitivity equal to mouseSens.value at all
		// times.
		PlayerPrefs.SetFloat ("MouseSensitivity", mouseSens.value);
		// Because this runs every frame, it overrides any daily button state set directly
		// elsewhere, such as the awarded button activated in DailyRewardCollect.
		ShowDailyState ();
	}

	public void OnMoreGames()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		// Both store buttons set rated to 1 before the app hands off to the URL.
		PlayerPrefs.SetInt ("rated", 1);
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
	}

	public void OnRateUs()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		PlayerPrefs.SetInt ("rated", 1);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.zombie.frontier.survivors3");

	}

	/// <summary>
	/// OnSpin and OnBackSpin swap spinPanel with the main menu panel.
	/// </summary>
	public void OnSpin()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		spinPanel.SetActive (true);
		MainPanel1.SetActive (false);
	}

	public void OnBackSpin()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);		
		spinPanel.SetActive (false);
		MainPanel1.SetActive (true);
	}

	/// <summary>
	/// Moves from the main menu to level selection and deactivates the MainScript object.
	/// </summary>
	public void OnPlay()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);		
		MainPanel1.SetActive (false);	
		LevelPanel.SetActive (true);
		MainScript.SetActive (false);
	}

	/// <summary>
	/// The icons follow the stored Music and Sound keys. OnMusic and OnSound keep those keys equal
	/// to musicOn and soundOn.
	/// </summary>
	public void OnSetting() {

		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().showBannerRelative (AdSize.Banner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		
		}
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		settingPanel.SetActive (true);
		// The Animator bool panel is set false when a panel opens and true in the matching cross
		// handler when it closes.
		settingPanel.GetComponent<Animator> ().SetBool ("panel", false);
		
		if(PlayerPrefs.GetInt("Music") == 1)
		{
			musicOnImage.SetActive(true);
		}
		else
		{
			musicOnImage.SetActive(false);
		}
		if(PlayerPrefs.GetInt("Sound") == 1)
		{
			soundOnImage.
			SetActive(true);
		}
		else
		{
			soundOnImage.SetActive(false);
		}
		
	}
	/// <summary>
	/// Flips soundOn, then copies it to the icon, the Sound key and the global AudioListener
	/// volume. A volume of 0 mutes every sound in the game, not only the clicks.
	/// </summary>
	public void OnSound()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		soundOn = !soundOn;
		if (soundOn) {
			soundOnImage.SetActive (true);			
			PlayerPrefs.SetInt("Sound",1);
			AudioListener.volume = 1;
			
		} else {
			soundOnImage.SetActive(false);
			PlayerPrefs.SetInt("Sound",0);
			AudioListener.volume = 0;
		}
		
	}
	/// <summary>
	/// Music stops by deactivating the backGroundMusic object, not by changing volume, so sound
	/// effects are unaffected.
	/// </summary>
	public void OnMusic()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		musicOn = !musicOn;
		if(musicOn)
		{
			musicOnImage.SetActive(true);	
			PlayerPrefs.SetInt("Music",1);
			backGroundMusic.SetActive(true);
		}
		else
		{
			musicOnImage.SetActive(false);
			PlayerPrefs.SetInt("Music",0);	
			backGroundMusic.SetActive(false);
		}
		
	}
	/// <summary>
	/// The settings panel stays active. Closing is left to the Animator through panel set to true.
	/// </summary>
	public void crossSetting() {

		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().removeBanner ("defaultBanner");
		}
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		settingPanel.GetComponent<Animator> ().SetBool ("panel", true);
			
	}

	/// <summary>
	/// OnBuyCash and OnBuyGold only hide their panel. Removing the banner is done by crossCash and
	/// crossGold.
	/// </summary>
	public void OnBuyCash(){ cam.GetComponent<AudioSource>().PlayOneShot(clickSound);buyCash.SetActive(false);}
	public void crossCash() {
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().removeBanner ("defaultBanner");
		}
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);buyCash.SetActive (false);}
	
	public void OnBuyGold(){cam.GetComponent<AudioSource>().PlayOneShot(clickSound);buyGold.SetActive(false);}
	public void crossGold(){ 
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().removeBanner ("defaultBanner");
		}
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);buyGold.SetActive(false);}
	
	/// <summary>
	/// The daily panel opens through its Animator, and crossDaily closes it the same way after
	/// removing the banner.
	/// </summary>
	public void OnDailyBonus() {
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().showBannerRelative (AdSize.Banner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		dailyBonus.SetActive (true);
		dailyBonus.GetComponent<Animator> ().SetBool ("panel", false);
		
		
	}
	public void crossDaily(){ 

		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().removeBanner ("defaultBanner");
		}
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		dailyBonus.GetComponent<Animator> ().SetBool ("panel", true);
		
	}
	
	/// <summary>
	/// The energy panel is toggled with SetActive instead of the Animator. The banner is shown here
	/// and removed in crossEnergy.
	/// </summary>
	public void OnEnergy(){

		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().showBannerRelative (AdSize.Banner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);energyPanel.SetActive(true);}
	public void crossEnergy(){ 
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().removeBanner ("defaultBanner");
		}

		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);energyPanel.SetActive(false);}
	
	/// <summary>
	/// The shop handlers swap shopPanel and MainPanel1 in the same way as the spin handlers.
	/// </summary>
	public void OnShop(){cam.GetComponent<AudioSource>().PlayOneShot(clickSound);shopPanel.SetActive(true);MainPanel1.SetActive(false);}
	public void BackShop(){cam.GetComponent<AudioSource>().PlayOneShot(clickSound);shopPanel.SetActive(false);MainPanel1.SetActive(true);}


	/// <summary>
	/// The exchange costs 10 gold. With at least 10 gold this asks for confirmation; otherwise it
	/// opens buyGold. The balance is checked only here, and EnergyYes subtracts without checking
	/// again.
	/// </summary>
	public void goldEnergy()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		if(PlayerPrefs.GetInt("gold") >= 10)
		{
			energyPermission.SetActive(true);
		}
		else
		{
			buyGold.SetActive (true);
		}
	}

	public void EnergyYes()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		// For example, gold 25 becomes 15. Energy is not added here; OnCollectEnergy adds it when
		// the reward panel is collected.
		PlayerPrefs.SetInt("gold",PlayerPrefs.GetInt("gold")-10);
		energyRewardP.SetActive (true);
		energyPermission.SetActive (false);
	}

	IEnumerator waitEnergy() {
		
		yield return new WaitForSeconds(0.5f);
		particleEnergy.SetActive (false);
	}

	public void OnCollectEnergy()
	{
		particleEnergy.SetActive (true);
		cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
		// Adds 30 to stored energy, so 85 becomes 115. waitEnergy hides the particles after half a
		// second.
		PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy") + 30);
		energyRewardP.SetActive (false);	
		StartCoroutine (waitEnergy ());
	}

	public void EnergyNo()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		energyPermission.SetActive (false);
	}
	
	/// <summary>
	/// Removes any banner first, then either shows a ready interstitial and requests the next one
	/// at once, or shows a top-left banner instead. The settings panel stays hidden until
	/// CrossCredit runs.
	/// </summary>
	public void OnCredits()
	{

		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().removeBanner ("defaultBanner");
			if(Admob.Instance().isInterstitialReady())
			{
				Admob.Instance().showInterstitial();
				Admob.Instance().loadInterstitial();

			}else{
				Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT,0, "defaultBanner");
			}
		}
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		creditPanel.SetActive (true);
		creditPanel.GetComponent<Animator> ().SetBool ("panel", false);
		
		settingPanel.SetActive (false);
		
	}
	/// <summary>
	/// Undoes OnCredits: settingPanel comes back with its open flag, while the credits panel gets
	/// the close flag and is deactivated.
	/// </summary>
	public void CrossCredit() {

		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().removeBanner ("defaultBanner");
		}

		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		settingPanel.SetActive (true);
		creditPanel.GetComponent<Animator> ().SetBool ("panel", true);
		creditPanel.SetActive (false);
		settingPanel.GetComponent<Animator> ().SetBool ("panel", false);
	}
	
	/// <summary>
	/// Three passes set the buttons from the day keys. Days at 0 hide both buttons. Then only the
	/// earliest day holding 1 gets a receive button. Then every day at -1 swaps receive for
	/// awarded. Example: with day1 -1, day2 1 and day3 1, day 1 shows awarded, day 2 shows receive,
	/// and day 3's receive button is not turned on.
	/// </summary>
	public void ShowDailyState() {

		if (PlayerPrefs.GetInt ("day1") == 0) {
			receiveButton[0].SetActive (false);
			awardedButton[0].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day2") == 0) {
			receiveButton[1].SetActive (false);
			awardedButton[1].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day3") == 0) {
			receiveButton[2].SetActive (false);
			awardedButton[2].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day4") == 0) {
			receiveButton[3].SetActive (false);
			awardedButton[3].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day5") == 0) {
			receiveButton[4].SetActive (false);
			awardedButton[4].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day6") == 0) {
			receiveButton[5].SetActive (false);
			awardedButton[5].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day7") == 0) {
			receiveButton[6].SetActive (false);
			awardedButton[6].SetActive (false);
		}

		// The else-if chain turns on at most one receive button per pass, even if several days
		// hold 1.
		if (PlayerPrefs.GetInt ("day1") == 1) {
			receiveButton[0].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day2") == 1) {
			receiveButton[1].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day3") == 1) {
			receiveButton[2].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day4") == 1) {
			receiveButton[3].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day5") == 1) {
			receiveButton[4].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day6") == 1) {
			receiveButton[5].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day7") == 1) {
			receiveButton[6].SetActive (true);
		}

		// Every day holding -1 shows its awarded button, so collected days stay marked after a restart.
		if (PlayerPrefs.GetInt ("day1") == -1) {
			receiveButton[0].SetActive (false);
			awardedButton[0].SetActive(true);
		}
		if (PlayerPrefs.GetInt ("day2") == -1) {
			receiveButton[1].SetActive (false);
			awardedButton[1].SetActive(true);
		}
		if (PlayerPrefs.GetInt ("day3") == -1) {
			receiveButton[2].SetActive (false);
			awardedButton[2].SetActive(true);
		}
		if (PlayerPrefs.GetInt ("day4") == -1) {
			receiveButton[3].SetActive (false);
			awardedButton[3].SetActive(true);
		}
		if (PlayerPrefs.GetInt ("day5") == -1) {
			receiveButton[4].SetActive (false);
			awardedButton[4].SetActive(true);
		}
		if (PlayerPrefs.GetInt ("day6") == -1) {
			receiveButton[5].SetActive (false);
			awardedButton[5].SetActive(true);
		}
		if (PlayerPrefs.GetInt ("day7") == -1) {
			receiveButton[6].SetActive (false);
			awardedButton[6].SetActive(true);
		}
	}
	/// <summary>
	/// Previews the reward without paying it. It picks the earliest day holding 1, in the same
	/// order as DailyRewardCollect, and fills the popup with that day's amount. The text here must
	/// match what DailyRewardCollect adds: day 3 shows +15 and adds 15 gold. If no day holds 1, the
	/// popup stays closed.
	/// </summary>
	public void DailyReward() {
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		
		if (PlayerPrefs.GetInt ("day1") == 1) {
			
			dailySilver.SetActive(true);
			dailyGold.SetActive(false);
			weapon.SetActive(false);
			dailySilverR.text = "+20";
			dailyReward.SetActive (true);
		} else if (PlayerPrefs.GetInt ("day2") == 1) {
			dailySilver.SetActive(true);
			dailyGold.SetActive(false);
			weapon.SetActive(false);
			dailySilverR.text = "+35";
			dailyReward.SetActive (true);
		} else if (PlayerPrefs.GetInt ("day3") == 1) {
			
			dailySilver.SetActive(false);
			dailyGold.SetActive(true);
			weapon.SetActive(false);
			dailyGoldR.text = "+15";
			dailyReward.SetActive (true);
		} else if (PlayerPrefs.GetInt ("day4") == 1) {
			dailySilver.SetActive(true);
			dailyGold.SetActive(false);
			weapon.SetActive(false);
			dailySilverR.text = "+50";
			dailyReward.SetActive (true);
		} else if (PlayerPrefs.GetInt ("day5") == 1) {
			dailySilver.SetActive(false);
			dailyGold.SetActive(true);
			weapon.SetActive(false);
			dailyGoldR.text = "+30";
			dailyReward.SetActive (true);
		} else if (PlayerPrefs.GetInt ("day6") == 1) {
			dailySilver.SetActive(true);
			dailyGold.SetActive(false);
			weapon.SetActive(false);
			dailySilverR.text = "+100";
			dailyReward.SetActive (true);
		} else if (PlayerPrefs.GetInt ("day7") == 1) {
			dailySilver.SetActive(false);
			dailyGold.SetActive(false);
			// Day 7 shows the weapon object instead of an amount text.
			weapon.SetActive(true);
			dailyReward.SetActive (true);
		} 
		
	}
	
	/// <summary>
	/// Pays the earliest ready day, marks it -1 and sets nextDay to the following day, which
	/// DayCheck unlocks once a full day has passed. Example: with day2 at 1 and silver 40, the
	/// result is silver 75, day2 -1 and nextDay 3.
	/// </summary>
	public void DailyRewardCollect() {
		cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
		
		if (PlayerPrefs.GetInt ("day1") == 1) {
			PlayerPrefs.SetInt ("day1", -1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 20);
			awardedButton [0].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 2);
		} else if (PlayerPrefs.GetInt ("day2") == 1) {
			PlayerPrefs.SetInt ("day2", -1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 35);
			awardedButton [1].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 3);
		} else if (PlayerPrefs.GetInt ("day3") == 1) {
			PlayerPrefs.SetInt ("day3", -1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 15);
			awardedButton [2].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 4);
		} else if (PlayerPrefs.GetInt ("day4") == 1) {
			PlayerPrefs.SetInt ("day4", -1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 50);
			awardedButton [3].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 5);
		} else if (PlayerPrefs.GetInt ("day5") == 1) {
			PlayerPrefs.SetInt ("day5", -1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 30);
			awardedButton [4].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 6);
		} else if (PlayerPrefs.GetInt ("day6") == 1) {
			PlayerPrefs.SetInt ("day6", -1);
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") + 100);
			awardedButton [5].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 7);
		} else if (PlayerPrefs.GetInt ("day7") == 1) {
			// Day 7 grants rifle2 and restarts the cycle: nextDay becomes 1 and every day key
			// returns to 0. The next ShowDailyState pass then hides all buttons, including the
			// awarded one set below, until DayCheck marks day 1 ready.
			PlayerPrefs.SetInt ("day7", -1);
			PlayerPrefs.SetInt ("rifle2", 1);
			PlayerPrefs.SetInt ("nextDay", 1);
			PlayerPrefs.SetInt ("day1", 0);
			PlayerPrefs.SetInt ("day2", 0);
			PlayerPrefs.SetInt ("day3", 0);
			PlayerPrefs.SetInt ("day4", 0);
			PlayerPrefs.SetInt ("day5", 0);
			PlayerPrefs.SetInt ("day6", 0);
			PlayerPrefs.SetInt ("day7", 0);
			awardedButton [6].SetActive (true);
		} 
		// The sound and particles play even when no day was ready and nothing was paid. The popup
		// closes at once, and dailyWait hides the particles after 2 seconds.
		particles.SetActive (true);
		StartCoroutine (dailyWait());
		dailyReward.SetActive (false);
	}
	
	IEnumerator dailyWait() {
		
		yield return new WaitForSeconds(2);
		particles.SetActive (false);
	}
	
	public void DayCheck() 
	{ //checks the time between the last time the player played the game
		///and the present
		if (PlayerPrefs.HasKey ("PlayDate")) { //false if player has not played the game before
			// Convert.ToDateTime parses with the current culture, the same one Convert.ToString
			// used when the string was written.
			DateTime oldDate = Convert.ToDateTime (PlayerPrefs.GetString ("PlayDate"));
			//Checks the current date and time on the device used to play the game
			DateTime newDate = DateTime.Now;
			TimeSpan ts = newDate.Subtract (oldDate);//finds the difference in the time and time between the last time played and the present
			
			// ts.Days counts whole elapsed days, not calendar dates, so 23 hours later still gives
			// 0. PlayDate is rewritten only when a day is unlocked, so the wait counts from the
			// last unlock. A missing nextDay reads as 0 and matches no case, so before the first
			// collection only Start's write to day1 readies a day.
			if (ts.Days >= 1) ////checks if more than one day has passed since last time played
			{
				//unlocks the next daily reward
				switch( PlayerPrefs.GetInt("nextDay")){
				case 1:
					PlayerPrefs.SetInt ("day1", 1);
					break;
				case 2:
					PlayerPrefs.SetInt ("day2", 1);
					break;
				case 3:
					PlayerPrefs.SetInt ("day3", 1);
					break;
				case 4:
					PlayerPrefs.SetInt ("day4", 1);
					break;
				case 5:
					PlayerPrefs.SetInt ("day5", 1);
					break;
				case 6:
					PlayerPrefs.SetInt ("day6", 1);
					break;
				case 7:
					PlayerPrefs.SetInt ("day7", 1);
					break;
				}
				
				
				//formats the newDate into a string which is stored in our saved PlayerPrefs
				newStringDate=Convert.ToString(newDate);
				
				//Sets the previous data holder with the formated newly acquired date and time
				PlayerPrefs.SetString ("PlayDate",newStringDate);
			}
			
		}
		else //if player has just started to play without any date in the data holder
		{	
			//formats the newDate into a string which is stored in our saved PlayerPrefs
			newStringDate=Convert.ToString(DateTime.Now);
			
			//store the formated newly acquired date and time to our previous date data holder
			PlayerPrefs.SetString ("PlayDate",newStringDate);
		}
	}
	
}
