/*
 * Drives one large zombie toward a target each frame and runs its behaviour as a numbered state
 * held in ZombieAnimationNo. The delay and killdelay fields act as countdown timers that only run
 * while the GameController on "Main Camera" is not paused. Update moves and turns the zombie,
 * switches to the kill sequence once it comes within PlayerKillDist, and plays the clip for the
 * current state. OnParticleCollision takes hits, either into a short damage state or into death
 * state 6. Death starts the Waite coroutine, which after three seconds either respawns the zombie
 * with reset fields and its box collider restored, or parks it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PowerfullZombieMovement : MonoBehaviour {
	public Transform target;
	public float dist; //target dist from us
	public float step; //step
	public float speed=2;//speed
	public float speed1=2;//speed
	/// <summary>
	/// Distance at or below which the kill sequence starts; it is set to -40 once that fires, so a
	/// distance, never negative, cannot match again until Waite sets it back to 4.
	/// </summary>
	public int PlayerKillDist=4;
	public int killAnimation=3;//kill animation number
	public int ZombieAnimationNo=2;
	public int ZombieAnimationNo1=2;
	public int DieChances=1;//chances to die with one hit
	/// <summary>
	/// Countdown in seconds that holds the current state while it is zero or above; once it goes
	/// negative Update drops the state to ZombieAnimationafterDamage each frame, so 1000 works as
	/// an effectively endless hold.
	/// </summary>
	public float delay=0;
	public int ZombieAnimationafterDamage=1;
	public int  ZombieAnimationPause=9;
	public bool ComeToTarget=true;
	/// <summary>
	/// Countdown between strikes: states 3 and 7 strike when it is at or below 2, and each strike
	/// resets it to 5, so strikes land three unpaused seconds apart.
	/// </summary>
	public float killdelay = 3;
	public bool FollowTargetBool=false;
	public Vector3 ZombiePosition;
	public int HealthDecreaseValue=5;
	/// <summary>
	/// Box collider center and size saved on death and restored on respawn; being static they are
	/// shared by all instances of this class, so a respawn restores the last values any instance
	/// saved.
	/// </summary>
	[System.NonSerialized]public static float CenterX;
	[System.NonSerialized]public static float CenterY=0.42f;
	[System.NonSerialized]public static float CenterZ;
	[System.NonSerialized]public static float SizeX=0.30f;
	[System.NonSerialized]public static float SizeY=0.64f;
	[System.NonSerialized]public static float SizeZ=0.50f;
	/// <summary>
	/// Lets the collider capture in state 6 run once per death; Waite sets it back to true.
	/// </summary>
	public bool TakeColliderInfo=true;
	public HeadShoot myscript;
	public bool NearToTarget=false;
	public bool StopAllTimes=false;
	public bool AttackInRange=false;
	public bool LastBigZombie=false;
	public float Radius;
	public float Height;
	public int DieChancesOnBomb=2;//DieChances on bomb
	/// <summary>
	/// True while the last big zombie is held by a pause; it also keeps the timers from counting
	/// down.
	/// </summary>
	public bool StartBool=false;
	/// <summary>
	/// Keeps state 6 from starting Waite more than once per death.
	/// </summary>
	public bool WaiteStarted=false;
	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
		// Pause handling applies only to the zombie flagged LastBigZombie, once
		// CountZombiesQuantity is zero or below: a pause freezes it in ZombieAnimationPause, and
		// unpausing restores speed1 and either the kill state or ZombieAnimationNo1.
		if(GameObject.Find("Main Camera").GetComponent<GameController>().CountZombiesQuantity<=0)
		{
		 if(GameObject.Find("Main Camera").GetComponent<GameController>().PauseBool==true&& LastBigZombie==true)
		  {
		   speed=0;delay=1000;ZombieAnimationNo=ZombieAnimationPause;StartBool=true;	
		  }
		 if(GameObject.Find("Main Camera").GetComponent<GameController>().PauseBool==false&& LastBigZombie==true&&StartBool==true)
		  {
		   speed=speed1;delay=0; 
		   if(NearToTarget==true)
			 {ZombieAnimationNo=killAnimation;delay=1000;}
		   else          
		     ZombieAnimationNo=ZombieAnimationNo1;
		   StartBool=false;
		  }
		}	
		
		// Timers only count down while the game is unpaused and no pause hold is active, so every
		// delay here is measured in unpaused seconds.
		if(!GameObject.Find("Main Camera").GetComponent<GameController>().PauseBool&&StartBool==false)
		{
		delay=delay-Time.deltaTime;killdelay=killdelay-Time.deltaTime;StartBool=false;	
		}
		// The zombie is pinned to a fixed ground height, then faces the target and steps toward it
		// by speed times frame time; with speed 2 at 60 frames per second a step is about 0.033
		// units.
		float groundHeight=-0.08f;	
		transform.position= new Vector3 (transform.position.x,groundHeight,transform.position.z);
		Quaternion rotation =  transform.rotation;
		int tiltX=350;
		rotation.x= tiltX;
		transform.rotation = rotation;
		transform.LookAt(target);// look to target
		step =speed* Time.deltaTime; // step
		transform.position = Vector3.MoveTowards(transform.position, target.position, step);  // move to target
		dist = Vector3.Distance(target.position,transform.position);// calculate distance
 	    // kill player
		if(dist<=PlayerKillDist)
		  {
			delay=1000;
			FollowTargetBool=true;
			ZombieAnimationNo=killAnimation;
			killdelay = 2;
			ZombiePosition=transform.position;
			GameObject.Find("Main Camera").GetComponent<GameController>().PlayKillAnimation=true;
			GameObject.Find("Main Camera").GetComponent<GameController>().delay=6;
			PlayerKillDist=(-40);
			NearToTarget=true;	
		  }
		 
		// Each state number picks a clip; a block may change ZombieAnimationNo for the checks
		// after it in the same frame.
		if( ZombieAnimationNo==1)
		 {
		   animation.Play("walk01");
		 }
		if( ZombieAnimationNo==2)
		 {
		   animation.Play("run");
		 }
		// KillAfterDelay lowers player health and resets killdelay to 5, so in this state the
		// player loses HealthDecreaseValue every three unpaused seconds.
		if( (ZombieAnimationNo==3)&&(killdelay <= 2))
		  {
				animation.Play("attack02");
				ComeToTarget=false;
				speed=0;
				step=0;
				KillAfterDelay();		  	
		  }
		// Damage plays while delay is at or above zero; a zombie that already reached the player
		// returns to the kill state once 0.2 seconds or less remain.
		if( (ZombieAnimationNo==5)&&(delay >= 0))
		 {
		   animation.Play("damage");
		  if((NearToTarget==true)&&(delay<=0.2f))
		   AttackInRange=true;
		 }
		if(AttackInRange==true)
		 {
		  ZombieAnimationNo=killAnimation;
		  delay=1000;
		  AttackInRange=false;
		 }
		// On the first frame of death, the box collider is saved to the static fields and shrunk
		// to zero so further hits miss, and HeadShoot, if set, is told.
		if( (ZombieAnimationNo==6)&&(TakeColliderInfo==true))
		 {
			TakeColliderInfo=false;
			BoxCollider boxCollider;
			boxCollider=GetComponent("BoxCollider") as BoxCollider;	
			CenterX=boxCollider.center.x;
			CenterY=boxCollider.center.y;
			CenterZ=boxCollider.center.z;
			SizeX=boxCollider.size.x;
			SizeY=boxCollider.size.y;
			SizeZ=boxCollider.size.z;	
			boxCollider.center = new Vector3(0, 0, 0);
			boxCollider.size = new Vector3(0, 0, 0);	
			if(myscript) myscript.ChangeColliderInfo();
		 }
		// Death plays once delay, set to 1000 by the fatal hit, has fallen by half a second.
		if( ((ZombieAnimationNo==6)&&(delay <= 999.5f )))
			{	 
				StopZombie();
				animation.Play("death");
				if(WaiteStarted==false)
				{
					WaiteStarted=true;
					StartCoroutine(Waite());
				}
			}		
	
		// Same strike loop as state 3 with another clip, but each strike also asks GameController
		// for its kill animation.
		if( ZombieAnimationNo==7&&(killdelay <= 2))
			{
					 animation.Play("attack01");
					ComeToTarget=false;
					speed=0;
					step=0;
					KillAfterDelay();
					GameObject.Find("Main Camera").GetComponent<GameController>().PlayKillAnimation=true;
					GameObject.Find("Main Camera").GetComponent<GameController>().delay=5;

			}
		if( ZombieAnimationNo==8)
			{
			 	 animation.Play("walk02");
			}		
		if( ZombieAnimationNo==9)
		 {
		   animation.Play("idle01");
		 }
		if( ZombieAnimationNo==10)
		 {
		   animation.Play("idle02");
		 }		
		 // Any negative delay sends the zombie to ZombieAnimationafterDamage; as delay starts at
		 // 0, this also replaces the starting state on the first unpaused frame.
		 if( (delay >= 0))// animation after damage
		  {
		  }
		else ZombieAnimationNo=ZombieAnimationafterDamage;// animation after damage
		 // While following, the position is reset to where the kill sequence began, cancelling the
		 // step made above.
		 if(FollowTargetBool==true)
		 {
		 transform.position=ZombiePosition;
		 }
	}
	
	
//*********************************************************************	
	
	public virtual void StopZombie()
	{
	  GetComponent<PowerfullZombieMovement>().speed =  0;//stop
	}
	
	//*********************************************************************	

	public virtual void OnParticleCollision(GameObject collision){
		// Hits count only on objects tagged BigZombie and only while delay is at or below zero, so
		// none land during damage, kill or death holds. With the defaults, 1 minus 2 gives -1 and
		// a respawned 2 minus 2 gives 0, so one hit kills.
		if((gameObject.tag=="BigZombie")&&(delay<=0)){
				GetComponent<PowerfullZombieMovement>().DieChances=GetComponent<PowerfullZombieMovement>().DieChances-DieChancesOnBomb;
				if(GetComponent<PowerfullZombieMovement>().DieChances<=0)
				{
				// A kill lowers the remaining zombie count; the last big zombie's death flags the
				// win instead of adding to KillsCounter.
				GameObject.Find("Main Camera").GetComponent<GameController>().CountZombiesQuantity=GameObject.Find("Main Camera").GetComponent<GameController>().CountZombiesQuantity-1;
				if(GetComponent<PowerfullZombieMovement>().LastBigZombie==true)
					GameObject.Find("Main Camera").GetComponent<GameController>().GameWinBool=true;
				else
					GameObject.Find("Main Camera").GetComponent<GameController>().KillsCounter=GameObject.Find("Main Camera").GetComponent<GameController>().KillsCounter+1;
				GetComponent<PowerfullZombieMovement>().StopZombie();
				
				GetComponent<PowerfullZombieMovement>().ZombieAnimationNo=6;
				GetComponent<PowerfullZombieMovement>().delay=1000;//not to animate anymore
				}
				else{
					// A hit that does not kill opens half a second of damage state.
					GetComponent<PowerfullZombieMovement>().delay=0.5f;
					GetComponent<PowerfullZombieMovement>().ZombieAnimationNo=5;

				}
			}
	}
	
	//*********************************************************************
	
	public virtual IEnumerator Waite() 
	{
		// Three seconds after death the zombie either respawns, using up one of
		// StageZombiesQuantity, or is parked when none are left.
		yield return new WaitForSeconds(3);
		
		if(GameObject.Find("Main Camera").GetComponent<GameController>().StageZombiesQuantity>=1)
			{
			GameObject.Find("Main Camera").GetComponent<GameController>().StageZombiesQuantity=GameObject.Find("Main Camera").GetComponent<GameController>().StageZombiesQuantity-1;
			// The object is moved while inactive to a random integer x from -12 to 7 and a random
			// z, then reactivated.
			gameObject.SetActive(false);
			transform.position= new Vector3 (Random.Range(-12,8),transform.position.y,transform.position.z);
			
			transform.position= new Vector3 (transform.position.x,transform.position.y,Random.Range(-20,-25));

			gameObject.SetActive(true);
				
			BoxCollider boxCollider;
			boxCollider=GetComponent("BoxCollider") as BoxCollider;	
			// The saved collider shape is put back as a trigger, and HeadShoot, if set, is told.
			boxCollider.center = new Vector3(CenterX,CenterY,CenterZ);
			boxCollider.size = new Vector3(SizeX,SizeY,SizeZ);	
			boxCollider.isTrigger=true;
			if(myscript) myscript.ChangeColliderInfo1();
			
			// Fields changed by death and the kill sequence are reset, killdelay aside;
			// PlayerKillDist returns to 4 so the kill sequence can fire again, and the state ends
			// as ZombieAnimationNo1.
			GetComponent<PowerfullZombieMovement>().ZombieAnimationNo=1;
			GetComponent<PowerfullZombieMovement>().DieChances=2;
			GetComponent<PowerfullZombieMovement>().ComeToTarget=true;
			GetComponent<PowerfullZombieMovement>().speed=GetComponent<PowerfullZombieMovement>().speed1;
			GetComponent<PowerfullZombieMovement>().TakeColliderInfo=true;			
			GetComponent<PowerfullZombieMovement>().WaiteStarted=false;
			GetComponent<PowerfullZombieMovement>().delay=0;
			GetComponent<PowerfullZombieMovement>().NearToTarget=false;
			GetComponent<PowerfullZombieMovement>().FollowTargetBool=false;
			GetComponent<PowerfullZombieMovement>().PlayerKillDist=4;
			GetComponent<PowerfullZombieMovement>().dist=4;
			GetComponent<PowerfullZombieMovement>().ZombieAnimationNo=GetComponent<PowerfullZombieMovement>().ZombieAnimationNo1;
			}
		else
			{
			// With nothing left to spawn the zombie is moved and held still; WaiteStarted stays
			// true, so death does not restart Waite.
			transform.position= new Vector3 (Random.Range(-12,8),transform.position.y,transform.position.z);
			transform.position= new Vector3 (transform.position.x,transform.position.y,Random.Range(-20,-25));	
			GetComponent<PowerfullZombieMovement>().speed=0;
			GetComponent<PowerfullZombieMovement>().ComeToTarget=false;
			GetComponent<PowerfullZombieMovement>().FollowTargetBool=false;
			GetComponent<PowerfullZombieMovement>().NearToTarget=false;
			}
	}
	
	//*********************************************************************
	
	public virtual void KillAfterDelay() 
	{
		// Health is clamped at 0: with health 3 and HealthDecreaseValue 5 the result is 0, not -2.
		GameController.health = GameController.health - HealthDecreaseValue;
		if (GameController.health <= 0)
		GameController.health = 0;
		killdelay = 5;
	}
	public virtual void Main() {}
	
	 
}
