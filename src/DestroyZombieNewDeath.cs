using UnityEngine;

public class DestroyZombieNewDeath : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	

	}
	
	// Update is called once per frame
	void Update () {
		// Re-issued every frame; the first call already schedules removal four seconds after the
		// first Update.
		Destroy(gameObject,4);
	
	}
}
