/*
 * Chooses which main-menu panels to open from one-shot PlayerPrefs flags, each reset to 0 as soon
 * as it is read so it acts only once, and handles the friend offer: buying costs 20 gold, sets
 * Friend to 1 and swaps the offer panel for a confirmation panel.
 */
using UnityEngine;

public class MainUIController : MonoBehaviour {

	public GameObject MissionPanel,Main1,MainS,LoadingPanel,playerFriend;
	

	public GameObject goldBuy,friendbuy;


	void Start () {
		if(PlayerPrefs.GetInt("FriendNeed")==1){
			PlayerPrefs.SetInt("FriendNeed",0);
			playerFriend.SetActive(true);
			
		}
		// InGame takes priority over InGameL; when neither is 1, the two main panels open instead.
		if(PlayerPrefs.GetInt("InGame")==1){

			PlayerPrefs.SetInt("InGame",0);
			MissionPanel.SetActive(true);
			playerFriend.SetActive(true);
		

		}
		else if(PlayerPrefs.GetInt("InGameL")==1){

			PlayerPrefs.SetInt("InGameL",0);
			LoadingPanel.SetActive(true);
		

		}
		else{
			
			Main1.SetActive(true);
			MainS.SetActive(true);


		}
	}

	public void OnCross(){
		playerFriend.SetActive(false);
	}

	public void OnBuyFriend(){
		if(PlayerPrefs.GetInt("gold")>=20)
		{
			PlayerPrefs.SetInt("gold",PlayerPrefs.GetInt("gold")-20);
			PlayerPrefs.SetInt("Friend",1);

			playerFriend.SetActive(false);
			friendbuy.SetActive(true);
	
		}
		
	}

	public void OnCrossFriend(){
		friendbuy.SetActive(false);
	}
}
