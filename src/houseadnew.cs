/*
 * Shows a banner ad once StartAds runs: it fetches ad info, splits the reply on "-vg-" into a
 * click URL and an image URL, downloads the image into a texture and attaches it as a UITexture on
 * this GameObject. A click requests the click URL with "&givelink=1" and opens the reply in the
 * browser if it is an absolute http or https link. startadonce limits loading to one run until
 * OnDestroy resets it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Xml.Serialization;
using System;
[AddComponentMenu("NGUI/Interaction/Button")]
public class houseadnew : MonoBehaviour{
	public Save_score saves;
	public int timer;
	public bool destroyads;
	
	private Texture2D bannerimg;
	private string bannerurl;
	private string bannerid="YOUR_AD_ZONE_ID";
	bool loadedinfo;
	
	float ratioscale;
	float newObjectWidth ;
	float newObjectHeight ;
	public int bwidth=200;
	public int bheight=166;
	
	public float bxp=0.75f;
	public float byp=0.4f;
	
	public static UIButton current;
	public List<EventDelegate> onClick = new List<EventDelegate>();
	//--------------------------------
	public Material tempmat;
	public bool startadonce=false;
	void Start(){
	}
	public void StartAds(){
		// Repeat calls do nothing while startadonce is true.
		if(!startadonce){
		startadonce=true;
		bannerid="YOUR_AD_ZONE_ID";
		StartCoroutine(loadbanner());

		}
	}
	void OnClick () {
		print("click");
		StartCoroutine(makeclick());
	}
	
	IEnumerator loadbanner () {
		print(" loadhttp://ads.example/md.request.php?s="+bannerid+"&o=YOUR_DEVICE_ID&rt=android_app&u=Mozilla&o2=null&t=0&connection_type=null&listads=&c.mraid=1&sdk=banner&u_wv=MozillaAndroid");
		WWW www = new WWW ("http://ads.example/md.request.php?s="+bannerid+"&o=YOUR_DEVICE_ID&rt=android_app&u=Mozilla&o2=null&t=0&connection_type=null&listads=&c.mraid=1&sdk=banner&u_wv=MozillaAndroid");
		
		yield return www;

		// A reply "x-vg-y-vg-z" gives arr[1]="y" (click URL) and arr[2]="z" (image URL); fewer
		// than three pieces ends the coroutine with nothing shown.
		string[] arr=www.text.Split(new string[]{"-vg-"},System.StringSplitOptions.None);
		www.Dispose();
		if(arr.Length<3){
			yield break;
		}
		bannerurl=arr[1];
		www=new WWW (arr[2]);
		
			bannerimg = new Texture2D (300, 250, TextureFormat.ARGB32, false);
		yield return www;
		www.LoadImageIntoTexture (bannerimg);
		
		
		print("start "+Screen.width);
		newObjectWidth = bwidth ;
		newObjectHeight = bheight;
		
		loadedinfo=true;
		print("loadbanner");
		gameObject.AddComponent(typeof(UITexture));
		// tempmat must be assigned beforehand, since the downloaded texture is placed on it.
		tempmat.mainTexture=bannerimg;
		gameObject.GetComponent<UITexture>().material=tempmat;
		gameObject.GetComponent<UITexture>().shader=null;
	}
	IEnumerator makeclick(){
		
		// bannerurl comes from loadbanner, so clicks only reach the ad server after a banner has
		// loaded.
		WWW www = new WWW (bannerurl+"&givelink=1");
		yield return www;
		if(IsWebLink(www.text)){
			Application.OpenURL(www.text);
		}
	}
	private static bool IsWebLink(string link){
		Uri uri;
		return Uri.TryCreate(link, UriKind.Absolute, out uri)
			&& (uri.Scheme==Uri.UriSchemeHttp || uri.Scheme==Uri.UriSchemeHttps);
	}
	void OnDestroy(){
		startadonce=false;
		print("bye ads");
	}
}
