using UnityEngine;

public class settingRotation : MonoBehaviour {

	void Start () {
				
	}
	
	// Update is called once per frame
	void Update () {
		// 200 degrees per second around negative z, at any frame rate.
		transform.Rotate (Vector3.back * Time.deltaTime * 200f);
	}
}
