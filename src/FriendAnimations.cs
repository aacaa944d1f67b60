/*
 * Two coroutines start together in Start: one plays the walk clip after five seconds, and the
 * other plays the idle clip after six seconds.
 */
using UnityEngine;
using System.Collections;

public class FriendAnimations : MonoBehaviour {

	private Animation friendAnim;
	
	// Use this for initialization
	void Start () {
		friendAnim = GetComponent<Animation> ();
		StartCoroutine (PlayWalk ());
		StartCoroutine (PlayIdle());
	}
	

	private IEnumerator PlayWalk(){

		yield return new WaitForSeconds (5f);
		friendAnim.Play ("walk");
	}
	private IEnumerator PlayIdle(){
		
		yield return new WaitForSeconds (6f);
		friendAnim.Play ("idle");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
