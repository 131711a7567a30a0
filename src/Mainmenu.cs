/*
 * Draws the main menu with immediate-mode GUI on an 800x480 layout stretched to the screen; Start
 * hides the exit panel and caches the interstitial component the play button uses.
 */
using UnityEngine;

public class Mainmenu : MonoBehaviour {
	public GUIStyle play;
	public GUIStyle more;
	public GUIStyle rate;
	public GUIStyle exit;
	
	public Texture menubg;
	
	public GameObject exitmenu;
	InterstitialAds interstitial;
	// Use this for initialization
	void Start () {
		exitmenu.SetActive(false);
		// Find returns null when no object has this name, so the scene must contain one.
		interstitial = (InterstitialAds)GameObject.Find("InterstitialPrefab").GetComponent("InterstitialAds");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	  void OnGUI() {
    // On a 1600x960 screen both scales are 2, doubling every rect.
    float hscale     = Screen.width/800f; 
    float vscale     = Screen.height/480f; 
    GUI.matrix       = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(hscale, vscale, 1)); 
	GUI.DrawTexture(new Rect(0,0,800,480),menubg);
	GUI.depth = 5;
	if(GUI.Button(new Rect(0,40,390,70),string.Empty,play))
		{
	Application.LoadLevel(1);interstitial.showInterstitial();}
	if(GUI.Button(new Rect(0,125,310,70),string.Empty,rate))
		{Application.OpenURL("market://details?id=org.example.monstertruckstuntdesertsafari4x4");}
	if(GUI.Button(new Rect(0,215,240,70),string.Empty,exit))
		{exitmenu.SetActive(true);}
		
	}
}
