// Stand-in for the AdMob ad plug-in (VNTIS banner): it only logs which ad would show.
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour {

	public static void _showBanner ()
	{
		Debug.Log("Ad: VNTIS banner shown");
	}

	public static void _hideBanner ()
	{
		Debug.Log("Ad: VNTIS banner hidden");
	}
}
