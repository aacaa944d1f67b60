// A stand-in for the level's player, weapons and zombies, which are not in these scripts: it
// writes only what they would. At the start the player's health; a shot kills one enemy, a head
// shot counts as one too; a hit lowers the player's health.
using UnityEngine;

public class LevelStandIn : MonoBehaviour
{
	void Start()
	{
		PlayerPrefs.SetFloat("PlayerMax", 100);
		PlayerPrefs.SetFloat("PlayerHealth", 100);
	}

	public void Shoot(bool head)
	{
		// A spawned zombie, where there is one, is switched off so EnemiesSpawn sees it gone.
		GameObject part = GameObject.FindGameObjectWithTag("Flesh");
		if (part != null) part.transform.parent.gameObject.SetActive(false);
		PlayerPrefs.SetInt("EnemyKilled", PlayerPrefs.GetInt("EnemyKilled") + 1);
		if (head) PlayerPrefs.SetInt("HeadShots", PlayerPrefs.GetInt("HeadShots") + 1);
	}

	public void Hurt(float damage)
	{
		PlayerPrefs.SetFloat("PlayerHealth", PlayerPrefs.GetFloat("PlayerHealth") - damage);
	}
}
