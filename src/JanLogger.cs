/*
 * Defines a component whose OnUpdate method prints the text "jan".
 */
using UnityEngine;

public class JanLogger : MonoBehaviour {


	void OnUpdate () {
	
	print("jan");
		
	}
}
