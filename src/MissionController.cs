/*
 * Drives the mission briefing screen from PlayerPrefs: it shows stock and currencies, marks the
 * level of each of four upgrade slots, charges energy to start a mission and sells consumables.
 * All state lives in PlayerPrefs, which LateUpdate re-reads every frame, so changes made here or
 * in the shop panels it opens appear on the next frame. Consumable purchases run in three steps: a
 * buy button stores the item code in HeavyWeapon and opens a confirmation panel, OnYesPer charges
 * for that item, and OnEquipmentColl adds one to its count.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class MissionController : MonoBehaviour {

	public GameObject missionPanel,loadingPanel,LoadingCont,levelPanel,energyAnim,cashBuy,goldBuy,energyBuy;
	public Text gernadeCount,healthCount,injectionCount,cash,gold,energy,missionNumber,missionStatement;
	public GameObject[] firstOne;
	public GameObject[] secondOne;
	public GameObject[] thirdOne;
	public GameObject[] fourthOne;
	public GameObject weaponUpgradation,permissionPanel;
	int levelNumber;
	public AudioClip clickSound,bonusSound;
	GameObject cam;
	public GameObject rewardPanel,gernadeI,healthI,injectionI,particleI;
	int click;
	public GameObject playerFriend;
	/// <summary>
	/// Runs each time the panel is shown. Because ff is set after the first showing, the friend
	/// offer opens only once. timeScale is reset to 1 so that the WaitForSeconds delays in the
	/// coroutines below can finish.
	/// </summary>
	void OnEnable () {

		if(PlayerPrefs.GetInt("ff")!=1){
			playerFriend.SetActive(true);
			PlayerPrefs.SetInt("ff",1);
		}
		Time.timeScale=1;
		// Every handler plays its sound through this camera's AudioSource, so the camera needs the
		// MainCamera tag and an AudioSource.
		cam = GameObject.FindGameObjectWithTag("MainCamera");
		gernadeCount.text = PlayerPrefs.GetInt("gernade").ToString();
		healthCount.text = PlayerPrefs.GetInt("health").ToString();
		injectionCount.text = PlayerPrefs.GetInt("injection").ToString();
		cash.text = PlayerPrefs.GetInt("silver").ToString();
		gold.text = PlayerPrefs.GetInt("gold").ToString();
		energy.text = PlayerPrefs.GetInt("energy").ToString();
		levelNumber = PlayerPrefs.GetInt("LevelCount");
		// Only levels 1 to 30 set a label. Any other value, including 0 when LevelCount was never
		// saved, leaves the previous text unchanged.
		switch (levelNumber)
		{
		case 1:
			missionNumber.text="Mission 1";
			break;
		case 2:
			missionNumber.text="Mission 2";
			break;
		case 3:
			missionNumber.text="Mission 3";
			break;
		case 4:
			missionNumber.text="Mission 4";
			break;
		case 5:
			missionNumber.text="Mission 5";
			break;
		case 6:
			missionNumber.text="Mission 6";
			break;
		case 7:
			missionNumber.text="Mission 7";
			break;
		case 8:
			missionNumber.text="Mission 8";
			break;
		case 9:
			missionNumber.text="Mission 9";
			break;
		case 10:
			missionNumber.text="Mission 10";
			break;
		case 11:
			missionNumber.text="Mission 11";
			break;
		case 12:
			missionNumber.text="Mission 12";
			break;
		case 13:
			missionNumber.text="Mission 13";
			break;
		case 14:
			missionNumber.text="Mission 14";
			break;
		case 15:
			missionNumber.text="Mission 15";
			break;
		case 16:
			missionNumber.text="Mission 16";
			break;
		case 17:
			missionNumber.text="Mission 17";
			break;
		case 18:
			missionNumber.text="Mission 18";
			break;
		case 19:
			missionNumber.text="Mission 19";
			break;
		case 20:
			missionNumber.text="Mission 20";
			break;
		case 21:
			missionNumber.text="Mission 21";
			break;
		case 22:
			missionNumber.text="Mission 22";
			break;
		case 23:
			missionNumber.text="Mission 23";
			break;
		case 24:
			missionNumber.text="Mission 24";
			break;
		case 25:
			missionNumber.text="Mission 25";
			break;
		case 26:
			missionNumber.text="Mission 26";
			break;
		case 27:
			missionNumber.text="Mission 27";
			break;
		case 28:
			missionNumber.text="Mission 28";
			break;
		case 29:
			missionNumber.text="Mission 29";
			break;
		case 30:
			missionNumber.text="Mission 30";
			break;
		}
	}
	/// <summary>
	/// Each slot button stores the slot's level plus a slot offset in Rifle: 0, 5, 10 or 15 for the
	/// first to fourth slot. With levels 1 to 5, the ranges 1-5, 6-10, 11-15 and 16-20 keep the
	/// slots apart; for example, a 2ndOne of 3 gives Rifle 8.
	/// </summary>
	public void OnFirstWeaponUp()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		PlayerPrefs.SetInt("Rifle",PlayerPrefs.GetInt("1stOne"));
		PlayerPrefs.SetInt("MissionUp",1);
		weaponUpgradation.SetActive(true);
		missionPanel.SetActive(false);
	}
	public void OnSecondWeaponUp()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		PlayerPrefs.SetInt("Rifle",PlayerPrefs.GetInt("2ndOne")+5);
		PlayerPrefs.SetInt("MissionUp",1);
		weaponUpgradation.SetActive(true);
		missionPanel.SetActive(false);
	}
	public void OnThirdWeaponUp()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		PlayerPrefs.SetInt("Rifle",PlayerPrefs.GetInt("3rdOne")+10);
		PlayerPrefs.SetInt("MissionUp",1);
		weaponUpgradation.SetActive(true);
		missionPanel.SetActive(false);
	}
	public void OnFourthWeaponUp()
	{
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		PlayerPrefs.SetInt("Rifle",PlayerPrefs.GetInt("4thOne")+15);
		PlayerPrefs.SetInt("MissionUp",1);
		weaponUpgradation.SetActive(true);
		missionPanel.SetActive(false);
	}
	void LateUpdate () {

		cash.text = PlayerPrefs.GetInt("silver").ToString();
		gold.text = PlayerPrefs.GetInt("gold").ToString();
		energy.text = PlayerPrefs.GetInt("energy").ToString();
		// i runs from 0 to 4, so each slot array needs at least five entries. Entry i is shown
		// only when the stored level is i+1, so a level of 0 or above 5 hides all five.
		for(int i=0;i<=4;i++)
		{
			if(i+1 == PlayerPrefs.GetInt("1stOne"))
			{
				firstOne[i].SetActive(true);
			}
			else{
				firstOne[i].SetActive(false);
			}
			if(i+1 == PlayerPrefs.GetInt("2ndOne"))
			{
				secondOne[i].SetActive(true);
			}
			else{
				secondOne[i].SetActive(false);
			}
			if(i+1 == PlayerPrefs.GetInt("3rdOne"))
			{
				thirdOne[i].SetActive(true);
			}
			else{
				thirdOne[i].SetActive(false);
			}
			if(i+1 == PlayerPrefs.GetInt("4thOne"))
			{
				fourthOne[i].SetActive(true);
			}
			else{
				fourthOne[i].SetActive(false);
			}
		}
		gernadeCount.text = PlayerPrefs.GetInt("gernade").ToString();
		healthCount.text = PlayerPrefs.GetInt("health").ToString();
		injectionCount.text = PlayerPrefs.GetInt("injection").ToString();

	}

	/// <summary>
	/// Energy is taken at once, but the panel swap waits one second. Until then click stays 1, so
	/// OnStart ignores repeated taps.
	/// </summary>
	IEnumerator EnergyAnim () {

		PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy")-5);
		yield return new WaitForSeconds(1);
		click = 0;
		missionPanel.SetActive(false);
		loadingPanel.SetActive(true);
		LoadingCont.SetActive(true);

	}

	/// <summary>
	/// Needs at least the 5 energy that EnergyAnim deducts; with less, the energy shop opens and
	/// nothing is charged.
	/// </summary>
	public void OnStart () {

		if(click==0)
		{
			cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
			if(PlayerPrefs.GetInt("energy")>=5)
			{
				energyAnim.SetActive(true);
				click=1;
				StartCoroutine(EnergyAnim ());
			}
			else{
				energyBuy.SetActive(true);
			}
		}


	}

	public void OnBack(){
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		levelPanel.SetActive(true);
		missionPanel.SetActive(false);
	}

	/// <summary>
	/// A banner is requested each time a shop panel opens unless ADSUNLOCK is 1; OnGoldBuy and
	/// OnEnergyBuy use the same check.
	/// </summary>
	public void OnCashBuy(){

		if(PlayerPrefs.GetInt("ADSUNLOCK")!=1)
		{

			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0 ,"defaultBanner");
		
		}
		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		cashBuy.SetActive(true);
	}
	public void OnGoldBuy(){

		if(PlayerPrefs.GetInt("ADSUNLOCK")!=1)
		{

			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0 ,"defaultBanner");
			
		}


		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		goldBuy.SetActive(true);
	}
	public void OnEnergyBuy(){

		if(PlayerPrefs.GetInt("ADSUNLOCK")!=1)
		{

			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0 ,"defaultBanner");
			
		}

		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		energyBuy.SetActive(true);
	}

	/// <summary>
	/// Charges for the item HeavyWeapon names and shows only that item's icon: 30 silver for 1, 30
	/// gold for 2, 50 gold for 3. Any other value charges nothing but still opens the reward panel
	/// with the icons left as they were. The balance is not re-checked here.
	/// </summary>
	public void OnYesPer(){

		switch (PlayerPrefs.GetInt("HeavyWeapon")) {

		case 1:
			PlayerPrefs.SetInt("silver",PlayerPrefs.GetInt("silver")-30);
			gernadeI.SetActive(true);
			injectionI.SetActive(false);
			healthI.SetActive(false);
			break;
		case 2:
			PlayerPrefs.SetInt("gold",PlayerPrefs.GetInt("gold")-30);
			gernadeI.SetActive(false);
			injectionI.SetActive(false);
			healthI.SetActive(true);
			break;
		case 3:
			PlayerPrefs.SetInt("gold",PlayerPrefs.GetInt("gold")-50);
			gernadeI.SetActive(false);
			injectionI.SetActive(true);
			healthI.SetActive(false);
			break;
		}
		rewardPanel.SetActive(true);
		permissionPanel.SetActive(false);

	}

	/// <summary>
	/// Reads HeavyWeapon again, so it must still hold the code set by the buy button. The count
	/// rises by one, and the particle and reward panel close after half a second.
	/// </summary>
	public void OnEquipmentColl(){

		cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
		switch (PlayerPrefs.GetInt("HeavyWeapon")) {
			
		case 1:
			PlayerPrefs.SetInt("gernade",PlayerPrefs.GetInt("gernade")+1);
			break;
		case 2:
			PlayerPrefs.SetInt("health",PlayerPrefs.GetInt("health")+1);
			break;
		case 3:
			PlayerPrefs.SetInt("injection",PlayerPrefs.GetInt("injection")+1);
			break;
		}
		particleI.SetActive(true);
		StartCoroutine(waitEquip());
	}

	public IEnumerator waitEquip(){

		yield return new WaitForSeconds(0.5f);
		particleI.SetActive(false);
		rewardPanel.SetActive(false);
	}
	public void OnNoPer(){

		permissionPanel.SetActive(false);

	}

	public void OnGernadeBuy(){

		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
		// Opening the grenade confirmation needs 100 silver; with less, the silver shop opens
		// instead.
		if(PlayerPrefs.GetInt("silver")>=100)
		{
			PlayerPrefs.SetInt("HeavyWeapon",1);
			permissionPanel.SetActive(true);
		}
		else{

			cashBuy.SetActive(true);

		}
	}
	public void OnHealthBuy(){

		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);

		// Health needs 30 gold and injection needs 50; with less gold, the gold shop opens
		// instead.
		if(PlayerPrefs.GetInt("gold")>=30)
		{
			PlayerPrefs.SetInt("HeavyWeapon",2);
			permissionPanel.SetActive(true);
		}
		else{

			goldBuy.SetActive(true);

		}
		
	}
	public void OnInjectionBuy(){

		cam.GetComponent<AudioSource>().PlayOneShot(clickSound);

		if(PlayerPrefs.GetInt("gold")>=50)
		{
			PlayerPrefs.SetInt("HeavyWeapon",3);
			permissionPanel.SetActive(true);
		}
		else{

			goldBuy.SetActive(true);

		}
	}
}
