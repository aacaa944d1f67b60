/*
 * Offers free gold, silver, energy or a spin in exchange for watching an ad through the AdMob
 * plugin, and grants them in OnCollection. The reward key holds the pending offer: codes 1 to 3
 * are interstitial offers worth 5 gold, 50 silver or 5 energy, and codes 4 to 7 are video offers
 * worth 10 gold, 100 silver, 10 energy or a spin. Once an ad is shown, the code is copied to
 * rewardedScene and the collection panel opens. A rewarded video copies it from the onRewarded
 * event, while an interstitial, used when no video is ready, copies it immediately.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class RewardedVid : MonoBehaviour {
	public GameObject rewardedPanel,silver1,gold1,silver2,gold2,energy1,energy2,collectionPanel,particle,spin,energy,gold,silver,text;
	public Text genre,goldR,silverR,energyR;

	bool heyzaponce = false;

	/// <summary>
	/// Loads the first rewarded video and subscribes the handler; ViewVideoAd loads the next video
	/// after each one is shown.
	/// </summary>
	void Start () {
		admob.Admob.Instance().loadRewardedVideo("YOUR_REWARDED_AD_UNIT_ID");
		admob.Admob.Instance().rewardedVideoEventHandler+= onRewardedEvent;
	}
	void OnDestroy () {
		// The SDK outlives the scene, so a destroyed instance takes its handler off again.
		admob.Admob.Instance().rewardedVideoEventHandler-= onRewardedEvent;
	}
	/// <summary>
	/// Reacts only to onRewarded and only for reward codes 4 to 7; its panel set-up matches the
	/// interstitial path in AdCallbackhanler.
	/// </summary>
	void onRewardedEvent(string eventName , string msg){
		
		if(eventName==admob.AdmobEvent.onRewarded){
			
			if(PlayerPrefs.GetInt("reward")==4)
			{
				PlayerPrefs.SetInt("rewardedScene",4);
				silver.SetActive(false);
				goldR.text="+10";
				gold.SetActive(true);
				spin.SetActive(false);
				energy.SetActive(false);
				collectionPanel.SetActive(true);
				
			}
			else if(PlayerPrefs.GetInt("reward")==5)
			{
				PlayerPrefs.SetInt("rewardedScene",5);
				silver.SetActive(true);
				silverR.text="+100";
				gold.SetActive(false);
				spin.SetActive(false);
				energy.SetActive(false);
				collectionPanel.SetActive(true);
				
			}
			else if(PlayerPrefs.GetInt("reward")==6)
			{
				PlayerPrefs.SetInt("rewardedScene",6);
				silver.SetActive(false);
				energyR.text="+10";
				gold.SetActive(false);
				spin.SetActive(false);
				energy.SetActive(true);
				collectionPanel.SetActive(true);
				
			}
			else if(PlayerPrefs.GetInt("reward")==7)
			{
				PlayerPrefs.SetInt("rewardedScene",7);
				silver.SetActive(false);
				gold.SetActive(false);
				spin.SetActive(true);
				energy.SetActive(false);
				collectionPanel.SetActive(true);
				
			}
		}
	}

	/// <summary>
	/// Closes the collection panel and its particle one second after a grant.
	/// </summary>
	IEnumerator waitAd () {
		
		yield return new WaitForSeconds(1);
		collectionPanel.SetActive(false);
		particle.SetActive(false);
	}

	/// <summary>
	/// The grant happens here, not when the ad ends, so the player must tap collect. rewardedScene
	/// is cleared once granted, so a later tap grants nothing.
	/// </summary>
	public void OnCollection(){

		// Each code grants the amount the collection panel showed for it; for example, 5 adds 100
		// silver. A value of 0 or any other unlisted value grants nothing, but the particle still
		// plays.
		if(PlayerPrefs.GetInt("rewardedScene")==1)
		{
			PlayerPrefs.SetInt("gold",PlayerPrefs.GetInt("gold")+5);
		}
		else if(PlayerPrefs.GetInt("rewardedScene")==2){
			
			PlayerPrefs.SetInt("silver",PlayerPrefs.GetInt("silver")+50);
		}
		else if(PlayerPrefs.GetInt("rewardedScene")==3){
			
			PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy")+5);
		}
		else if(PlayerPrefs.GetInt("rewardedScene")==4)
		{
			PlayerPrefs.SetInt("gold",PlayerPrefs.GetInt("gold")+10);
		}
		else if(PlayerPrefs.GetInt("rewardedScene")==5){
			
			PlayerPrefs.SetInt("silver",PlayerPrefs.GetInt("silver")+100);
		}
		else if(PlayerPrefs.GetInt("rewardedScene")==6){
			
			PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy")+10);
		}
		else if(PlayerPrefs.GetInt("rewardedScene")==7){
			
			PlayerPrefs.SetInt("spin",1);
		}
		PlayerPrefs.SetInt("rewardedScene",0);
		particle.SetActive(true);
		StartCoroutine(waitAd());
	}

	/// <summary>
	/// The three offer buttons open the same panel and show only the two buttons for their own
	/// currency; OnCross closes it.
	/// </summary>
	public void OnCash(){
		genre.text="get free silver";
		rewardedPanel.SetActive(true);
		gold1.SetActive(false);
		gold2.SetActive(false);
		silver1.SetActive(true);
		silver2.SetActive(true);
		energy1.SetActive(false);
		energy2.SetActive(false);
	}
	public void OnGold(){
		genre.text="get free gold";
		rewardedPanel.SetActive(true);
		gold1.SetActive(true);
		gold2.SetActive(true);
		silver1.SetActive(false);
		silver2.SetActive(false);
		energy1.SetActive(false);
		energy2.SetActive(false);
	}

	public void OnEnergy(){
		genre.text="get free energy";
		rewardedPanel.SetActive(true);
		gold1.SetActive(false);
		gold2.SetActive(false);
		silver1.SetActive(false);
		silver2.SetActive(false);
		energy1.SetActive(true);
		energy2.SetActive(true);
	}
	public void OnCross(){
		rewardedPanel.SetActive(false);
	}

	public void cashRewarded(){

		text.SetActive(true);

		// VideoAllow must be 1 and is cleared before the ad, so further taps do nothing until it
		// is set again. AdCallbackhanler restores it when no ad can be shown.
		if(PlayerPrefs.GetInt("VideoAllow")==1)
		{
			PlayerPrefs.SetInt("VideoAllow",0);
			PlayerPrefs.SetInt("reward",5);
			ViewVideoAd();

		}
		

	}
	public void goldRewarded(){

		text.SetActive(true);

		if(PlayerPrefs.GetInt("VideoAllow")==1)
		{
			PlayerPrefs.SetInt("VideoAllow",0);
			PlayerPrefs.SetInt("reward",4);
			ViewVideoAd();
		}
		

	}

	public void energyRewarded(){

		text.SetActive(true);

		if(PlayerPrefs.GetInt("VideoAllow")==1)
		{
			PlayerPrefs.SetInt("VideoAllow",0);
			PlayerPrefs.SetInt("reward",6);
			ViewVideoAd();
		}
		
	}

	/// <summary>
	/// The spin offer skips the VideoAllow check and hides text instead of showing it.
	/// </summary>
	public void spinRewarded()
	{
		text.SetActive(false);
		PlayerPrefs.SetInt("reward",7);
		ViewVideoAd();
	}
	
	public void cashStatic(){

		text.SetActive(true);

		// StaticAllow plays the same role for the interstitial offers, and OnStaticReward restores
		// it when no interstitial is ready.
		if(PlayerPrefs.GetInt("StaticAllow")==1)
		{
			PlayerPrefs.SetInt("StaticAllow",0);
			PlayerPrefs.SetInt("reward",2);
			OnStaticReward();
		}
		
		
	}
	public void goldStatic(){

		text.SetActive(true);

		if(PlayerPrefs.GetInt("StaticAllow")==1)
		{
			PlayerPrefs.SetInt("StaticAllow",0);
			PlayerPrefs.SetInt("reward",1);
			OnStaticReward();
		}
		
		
	}

	public void energyStatic(){

		text.SetActive(true);

		if(PlayerPrefs.GetInt("StaticAllow")==1)
		{
			PlayerPrefs.SetInt("StaticAllow",0);
			PlayerPrefs.SetInt("reward",3);
			OnStaticReward();
		}
		
	}

	/// <summary>
	/// When no interstitial is ready nothing is shown or granted, so the allow flag that the caller
	/// cleared is given back.
	/// </summary>
	public void OnStaticReward(){

		// The collection panel opens as soon as the interstitial is shown, without waiting for it
		// to close, and the next interstitial is loaded straight away.
		if(admob.Admob.Instance().isInterstitialReady()){
			admob.Admob.Instance().showInterstitial();
			admob.Admob.Instance().loadInterstitial();
			
			
			if(PlayerPrefs.GetInt("reward")==1)
			{
				silver.SetActive(false);
				goldR.text="+5";
				gold.SetActive(true);
				spin.SetActive(false);
				energy.SetActive(false);
				collectionPanel.SetActive(true);
				PlayerPrefs.SetInt("rewardedScene",1);
			}
			else if(PlayerPrefs.GetInt("reward")==2){
				PlayerPrefs.SetInt("rewardedScene",2);
				silver.SetActive(true);
				silverR.text="+50";
				gold.SetActive(false);
				spin.SetActive(false);
				energy.SetActive(false);
				collectionPanel.SetActive(true);
			}

			else if(PlayerPrefs.GetInt("reward")==3){
				silver.SetActive(false);
				energyR.text="+5";
				gold.SetActive(false);
				spin.SetActive(false);
				energy.SetActive(true);
				collectionPanel.SetActive(true);
				PlayerPrefs.SetInt("rewardedScene",3);
				
			}
			
			
		}else{
			PlayerPrefs.SetInt("StaticAllow",1);
		}

	}
	
	public void ViewVideoAd(){

		// A ready rewarded video grants only once onRewarded arrives; otherwise the offer falls
		// back to an interstitial, which opens the collection panel at once.
		if(admob.Admob.Instance().isRewardedVideoReady()){
			admob.Admob.Instance().showRewardedVideo();
			admob.Admob.Instance().loadRewardedVideo("YOUR_REWARDED_AD_UNIT_ID");
		}
		else{
			ShowAD("rewardedVideoZone");

		}

	}	


	public void ShowAD(string zone="rewardedVideoZone"){
		
		AdCallbackhanler();
	}	
	
	public void AdCallbackhanler(){
		
		if(admob.Admob.Instance().isInterstitialReady()){
			admob.Admob.Instance().showInterstitial();
			admob.Admob.Instance().loadInterstitial();
			
			
			// Uses the same codes and amounts as onRewardedEvent, so a gold video offer shows +10
			// whichever kind of ad plays.
			if(PlayerPrefs.GetInt("reward")==4)
			{
				PlayerPrefs.SetInt("rewardedScene",4);
				silver.SetActive(false);
				goldR.text="+10";
				gold.SetActive(true);
				spin.SetActive(false);
				energy.SetActive(false);
				collectionPanel.SetActive(true);
				
			}
			else if(PlayerPrefs.GetInt("reward")==5)
			{
				PlayerPrefs.SetInt("rewardedScene",5);
				silver.SetActive(true);
				silverR.text="+100";
				gold.SetActive(false);
				spin.SetActive(false);
				energy.SetActive(false);
				collectionPanel.SetActive(true);
				
			}
			else if(PlayerPrefs.GetInt("reward")==6)
			{
				PlayerPrefs.SetInt("rewardedScene",6);
				silver.SetActive(false);
				energyR.text="+10";
				gold.SetActive(false);
				spin.SetActive(false);
				energy.SetActive(true);
				collectionPanel.SetActive(true);
				
			}
			else if(PlayerPrefs.GetInt("reward")==7)
			{
				PlayerPrefs.SetInt("rewardedScene",7);
				silver.SetActive(false);
				gold.SetActive(false);
				spin.SetActive(true);
				energy.SetActive(false);
				collectionPanel.SetActive(true);
				
			}
			
			
		}else if(PlayerPrefs.GetInt("reward")!=7){
			// No ad could be shown, so the video allowance that the cash, gold and energy offers
			// took is given back; the spin offer takes none.
			PlayerPrefs.SetInt("VideoAllow",1);
		}
		
	}
	
}
