/*
 * Each frame, turns this object's audio volume fully on or off according to the MusicBool flag on
 * the MainMenue component of the object named Extra.
 */
using UnityEngine;

public class MusicVolumeController : MonoBehaviour {
	
	public static Survival SurvivalObject;
	
	public static MainMenue MainMenueObject;
	
	public void Start ()
	{
		
		SurvivalObject =(Survival)GameObject.Find("Extra").GetComponent(typeof(Survival));
		
		MainMenueObject =(MainMenue)GameObject.Find("Extra").GetComponent(typeof(MainMenue));
		
	    }

	public void Update ()
	{
	  if(((MainMenue)GameObject.Find("Extra").GetComponent(typeof(MainMenue))).MusicBool)
				   audio.volume=1;
		else
		           audio.volume=0;
	}

}
