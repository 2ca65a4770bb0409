// Stand-in for the AdMob ad plug-in (VNTIS interstitial): it only logs which ad would show.
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour {

	public static void _showInterstitialImmediately ()
	{
		Debug.Log("Ad: VNTIS interstitial shown");
	}

	public void showInterstitial ()
	{
		_showInterstitialImmediately();
	}
}
