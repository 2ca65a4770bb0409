// Stand-in for the AdMob ad plug-in (MIRETRA interstitial): it only logs which ad would show.
using UnityEngine;

public class AdmobMIRETRA_Interstitial : MonoBehaviour {

	public static void _showInterstitial ()
	{
		Debug.Log("Ad: MIRETRA interstitial shown");
	}

	public void showInterstitial ()
	{
		_showInterstitial();
	}
}
