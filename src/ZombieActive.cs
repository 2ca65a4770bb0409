using UnityEngine;

public class ZombieActive : MonoBehaviour {
	
	public bool ActivePowerfullZombiesBool;
	
	//the powerfull zombies wait inactive until GameController sets ActivePowerfullZombiesBool
	public GameObject[] PowerfullZombies;
	
	public void Update ()
	{
		if(ActivePowerfullZombiesBool)
		{
			for(int i=0;i<PowerfullZombies.Length;i++)
				PowerfullZombies[i].SetActive(true);
			ActivePowerfullZombiesBool=false;
		}
	}
}
