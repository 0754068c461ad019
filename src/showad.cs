using UnityEngine;
public class showad : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Initializes AdmobAd with the ad unit ID when this object starts.
		AdmobAd.Instance ().Init ("YOUR_ADMOB_AD_UNIT_ID");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
