// Plays the engine's part: builds one menu's scene, calls Start, then runs one OnGUI frame a tap (README).
using System;
using UnityEngine;

if (args.Length > 2) {
	Screen.width = int.Parse(args[1]);
	Screen.height = int.Parse(args[2]);
}
InterstitialAds ads = new GameObject("InterstitialPrefab").AddComponent<InterstitialAds>();
GameObject menu = new GameObject(args[0]);
if (args[0] == "Mainmenu") {
	menu.AddComponent<Mainmenu>().exitmenu = new GameObject("exitmenu");
} else {
	// The game scene, paused; the inspector's values.
	Application.loadedLevel = 1;
	Time.timeScale = 0;
	Pause_menu pause = menu.AddComponent<Pause_menu>();
	pause.homeposition = new Vector2(300, 450);
	pause.restartposition = new Vector2(540, 450);
	pause.resumeposition = new Vector2(780, 450);
	pause.homedimension = pause.restartdimension = pause.resumedimension = new Vector2(200, 200);
}
menu.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null) {
	string[] xy = line.Split(' ');
	GUI.tap = new Vector2(float.Parse(xy[0]), float.Parse(xy[1]));
	if (menu.activeSelf)
		menu.SendMessage("OnGUI");
	Console.WriteLine("level " + Application.loadedLevel + ", timeScale " + Time.timeScale + ", adverts " + ads.shown
		+ ", url " + Application.openedURL + ", exitmenu " + (GameObject.Find("exitmenu") != null) + ", menu " + menu.activeSelf);
}
