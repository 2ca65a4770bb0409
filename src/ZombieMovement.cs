using UnityEngine;

//the ordinary zombies move, fight and die as the powerfull ones do; the grenade reaches them
//once GameController has made their colliders solid
[System.Serializable]
public class ZombieMovement : PowerfullZombieMovement {
	
	public override void OnParticleCollision(GameObject collision){
		if((gameObject.tag=="Zombie")&&(delay<=0)){
				GameController controller=GameObject.Find("Main Camera").GetComponent<GameController>();
				DieChances=DieChances-DieChancesOnBomb;
				if(DieChances<=0)
				{
				controller.CountZombiesQuantity=controller.CountZombiesQuantity-1;
				controller.KillsCounter=controller.KillsCounter+1;
				StopZombie();
				ZombieAnimationNo=6;
				delay=1000;//not to animate anymore
				}
				else{
					delay=0.5f;
					ZombieAnimationNo=5;
				}
			}
	}
}
