/*
 * Looks up Player's PlayerAnimations once, on Start, and keeps it in a static field.
 */
using UnityEngine;

public class Reference : MonoBehaviour {
	
	public static PlayerAnimations PlayerAnimationsObject;
	
	public void Start ()
	{
		PlayerAnimationsObject =(PlayerAnimations)GameObject.Find("Player").GetComponent(typeof(PlayerAnimations));
	}
}
