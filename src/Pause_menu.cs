/*
 * Draws a pause overlay on a 1280x720 layout stretched to the screen, with button rects set from
 * inspector vectors. Home and restart reset Time.timeScale, load a scene and show the
 * interstitial; resume hides this object.
 */
using UnityEngine;

public class Pause_menu : MonoBehaviour {

	 public GUIStyle home;
	 public GUIStyle restart;
	 public GUIStyle resume;

	 public GUIStyle pause_text;
	 public Vector2 homeposition;
	 public Vector2 homedimension;
	 public Vector2 restartposition;
	 public Vector2 restartdimension;
	 public Vector2 resumeposition;
	 public Vector2 resumedimension;
public Texture2D pause_Bg;
InterstitialAds interstitial;
	// Use this for initialization
	void Start () {
	interstitial = (InterstitialAds)GameObject.Find("InterstitialPrefab").GetComponent("InterstitialAds");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI () {
    float hscale     = Screen.width/1280f; 
    float vscale     = Screen.height/720f; 
    GUI.matrix       = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(hscale, vscale, 1)); 
 // Lower depth draws on top, so -10 keeps the overlay above GUIs with higher depth.
 GUI.depth = -10;
GUI.DrawTexture(new Rect (0,0,1280,720),pause_Bg);
		
  
	 GUI.Label(new Rect(550,260,300,300),"Paused",pause_text);
	 if(GUI.Button(new Rect(homeposition.x,homeposition.y,homedimension.x,homedimension.y),string.Empty,home))
	{Time.timeScale = 1;
	Application.LoadLevel(0);interstitial.showInterstitial();}
	 if(GUI.Button(new Rect(restartposition.x,restartposition.y,restartdimension.x,restartdimension.y),string.Empty,restart))
	{Time.timeScale = 1;
	Application.LoadLevel(Application.loadedLevel);interstitial.showInterstitial();}
	 if(GUI.Button(new Rect(resumeposition.x,resumeposition.y,resumedimension.x,resumedimension.y),string.Empty,resume)) 
	{
	// Deactivating the GameObject stops OnGUI calls, which removes the overlay.
	this.gameObject.SetActive(false);
	Time.timeScale = 1;
	}
	}
}
