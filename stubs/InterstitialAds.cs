// Stands in for the interstitial advert, there being no ad network here: it only counts the adverts asked for.
using UnityEngine;

public class InterstitialAds : MonoBehaviour {
	public int shown;
	public void showInterstitial () {
		shown++;
	}
}
