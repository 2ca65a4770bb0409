// Stand-in for the AdMob ad plug-in (MIRETRA banner): it only logs which ad would show.
using UnityEngine;

public class AdmobMIRETRA : MonoBehaviour {

	public static void _showBanner ()
	{
		Debug.Log("Ad: MIRETRA banner shown");
	}

	public void hideBanner ()
	{
		Debug.Log("Ad: MIRETRA banner hidden");
	}
}
