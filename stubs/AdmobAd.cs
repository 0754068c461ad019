// Stand-in for the AdMob plugin: it shows no ad.
using UnityEngine;
public class AdmobAd {
	static AdmobAd instance = new AdmobAd();
	public static AdmobAd Instance(){
		return instance;
	}
	public void Init(string adUnitId){
		MonoBehaviour.print("AdmobAd Init " + adUnitId);
	}
}
