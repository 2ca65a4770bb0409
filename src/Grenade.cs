/*
 * On its first Update, schedules its own destruction 2.1 seconds out and starts a coroutine that
 * spawns BombExplosion after ExplosionWaite seconds; an ExplosionWaite above 2.1 outlasts the
 * object.
 */
using UnityEngine;
using System.Collections;

public class Grenade : MonoBehaviour {
public bool GrenadeBool;
public GameObject BombExplosion;
public int ExplosionWaite;
public AudioClip ExplosionSound;
	// Use this for initialization
	
	public Grenade()
	{
		GrenadeBool=true;
		ExplosionWaite=2;
	}
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
		if(GrenadeBool)
		{
			Destroy(gameObject,2.1f);
			GrenadeBool=false;
			StartCoroutine(Explode());
	}
	}
	IEnumerator  Explode() {
		yield return new WaitForSeconds(ExplosionWaite);
		Instantiate(BombExplosion,transform.position, Quaternion.identity);
		
	}
}
