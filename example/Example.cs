// The start: it does the engine's part.
using System.IO;
using System.Net;
using System.Net.Http;
using UnityEngine;
public class Example {
	public static void Main(string[] args){
		// args[0] is the link the server returns for /click, and args[1] names the banner image
		// file it serves.
		AdServer.Start("http://*:8080/", args[0], File.ReadAllBytes(args[1]));
		// Sends HttpClient traffic, which the WWW stub uses, to that local server.
		HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:8080");
		GameObject ad = new GameObject();
		ad.AddComponent(typeof(showad));
		houseadnew house = (houseadnew)ad.AddComponent(typeof(houseadnew));
		house.tempmat = new Material();
		ad.SendMessage("Start");
		house.StartAds();
		ad.SendMessage("OnClick");
		ad.SendMessage("OnDestroy");
	}
}
