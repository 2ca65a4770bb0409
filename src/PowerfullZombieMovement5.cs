/*
 * Controls one large zombie that walks toward a target Transform, attacks in range, reacts to
 * particle hits, and after dying crawls and is respawned by a coroutine. Each frame, Update reads
 * the pause state and zombie counts from the GameController on "Main Camera", counts down delay
 * and killdelay, moves the zombie and plays the clip chosen by ZombieAnimationNo.
 * OnParticleCollision moves the state to hit reaction (5) or death (6). State 6 starts Waite,
 * which moves the zombie and resets its fields. KillAfterDelay subtracts from the static
 * GameController.health on each attack.
 */
using System;
using UnityEngine;

[Serializable]
public class PowerfullZombieMovement5 : MonoBehaviour
{
	public Transform target;
	public float dist;
	public float step;
	public float speed;
	public float speed1;
	/// <summary>
	/// Attack range. After the first trigger it becomes -40 so that no distance can match, and
	/// Waite sets it back to 4.
	/// </summary>
	public int PlayerKillDist;
	public int killAnimation;
	public int ZombieAnimationNo;
	public int ZombieAnimationNo1;
	/// <summary>
	/// Each valid particle hit subtracts DieChancesOnBomb; at zero or below the zombie dies.
	/// </summary>
	public int DieChances;
	/// <summary>
	/// Counted down only while unpaused: 1000 parks a state, 0.5 marks a hit reaction, and a
	/// negative value returns the zombie to ZombieAnimationafterDamage.
	/// </summary>
	public float delay;
	public int ZombieAnimationafterDamage;
	public int ZombieAnimationPause;
	public bool ComeToTarget;
	/// <summary>
	/// Attack clips play only while this is at most 2, and each attack sets it to 5, giving one hit
	/// per 3 seconds of unpaused time.
	/// </summary>
	public float killdelay;
	public bool FollowTargetBool;
	/// <summary>
	/// Saved on entering range and reapplied each frame while FollowTargetBool is set.
	/// </summary>
	public Vector3 ZombiePosition;
	public int HealthDecreaseValue;
	[NonSerialized]
	public static float CenterX;
	[NonSerialized]
	public static float CenterZ;
	public bool TakeColliderInfo;
	public HeadShoot myscript;
	public bool NearToTarget;
	public bool StopAllTimes;
	public bool AttackInRange;
	public bool LastBigZombie;
	/// <summary>
	/// Radius and Height hold the capsule size from before death so that Waite can restore it.
	/// </summary>
	public float Radius;
	public float Height;
	public int DieChancesOnBomb;
	/// <summary>
	/// Set while paused on the last big zombie. It stops the timers until the resume branch clears
	/// it.
	/// </summary>
	public bool StartBool;
	/// <summary>
	/// Stops Waite from being started again while state 6 repeats every frame.
	/// </summary>
	public bool WaiteStarted;
	public PowerfullZombieMovement5()
	{
		speed = 2;
		speed1 = 2;
		PlayerKillDist = 4;
		killAnimation = 3;
		ZombieAnimationNo = 2;
		ZombieAnimationNo1 = 2;
		// Against DieChancesOnBomb of 2, this 1 falls to -1 on the first valid hit, so a fresh
		// zombie dies immediately.
		DieChances = 1;
		ZombieAnimationafterDamage = 1;
		ZombieAnimationPause = 9;
		ComeToTarget = true;
		killdelay = 3f;
		HealthDecreaseValue = 5;
		TakeColliderInfo = true;
		DieChancesOnBomb = 2;
	}
	
	[NonSerialized]
	public static float CenterY = 0.42f;
	
	[NonSerialized]
	public static float SizeX = 0.3f;
	
	[NonSerialized]
	public static float SizeY = 0.64f;
	
	[NonSerialized]
	public static float SizeZ = 0.5f;
	
	public virtual void Start ()
	{
	}
	
	/// <summary>
	/// The order matters: timers tick before the range check, and the negative-delay fallback runs
	/// after the clip dispatch, so a switched state plays from the next frame.
	/// </summary>
	public virtual void Update ()
	{
		if (((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).CountZombiesQuantity <= 0)
		{
			if (((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).PauseBool && LastBigZombie)
			{
				speed = 0;
				delay = 1000;
				ZombieAnimationNo = ZombieAnimationPause;
				StartBool = true;
			}
			// A zombie in range on resume goes back to attacking with delay at 1000; others resume
			// ZombieAnimationNo1.
			if (!((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).PauseBool && LastBigZombie && StartBool)
			{
				speed = speed1;
				delay = 0;
				if (NearToTarget)
				{
					ZombieAnimationNo = killAnimation;
					delay = 1000;
				}
				else
				{
					ZombieAnimationNo = ZombieAnimationNo1;
				}
				StartBool = false;
			}
		}
		if (((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).PauseBool == false && StartBool == false)
		{
			delay -= Time.deltaTime;
			killdelay -= Time.deltaTime;
			StartBool = false;
		}
		float groundHeight = -.08f;
		Vector3 position = transform.position;
		position.y = groundHeight;
		transform.position = position;
		int tiltX = 350;
		Quaternion rotation = transform.rotation;
		rotation.x = tiltX;
		transform.rotation = rotation;
		transform.LookAt(target);
		// MoveTowards stops at the target, and speed 0 means no movement. For example, speed 2
		// over a 0.02 s frame moves 0.04 units.
		step = speed * Time.deltaTime;
		transform.position = Vector3.MoveTowards(transform.position, target.position, step);
		dist = Vector3.Distance(target.position, transform.position);
		// Checked after moving: with PlayerKillDist 4, a distance of 3.9 triggers the attack.
		if (dist <= PlayerKillDist)
		{
			// A delay of 1000 blocks the fallback reset, and killdelay 2 lets Attack01 play this
			// frame.
			delay = 1000;
			FollowTargetBool = true;
			ZombieAnimationNo = killAnimation;
			killdelay = 2;
			ZombiePosition = transform.position;
			((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).PlayKillAnimation = true;
			((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).delay = 6;
			PlayerKillDist = -40;
			NearToTarget = true;
		}
		if (ZombieAnimationNo == 1)
		{
			GetComponent<Animation>().Play("Walk01");
		}
		if (ZombieAnimationNo == 2)
		{
			GetComponent<Animation>().Play("QuickWalk");
		}
		// KillAfterDelay then puts killdelay at 5, so the next hit waits 3 seconds.
		if (ZombieAnimationNo == 3 && killdelay <= 2)
		{
			GetComponent<Animation>().Play("Attack01");
			ComeToTarget = false;
			speed = 0;
			step = 0;
			KillAfterDelay();
		}
		// Starting from the 0.5 set by a hit, delay reaches 0.2 after about 0.3 s, and a zombie
		// beside the target goes back to attacking.
		if (ZombieAnimationNo == 5 && delay >= 0)
		{
			GetComponent<Animation>().Play("Hit02");
			if (NearToTarget && delay <= .20f)
			{
				AttackInRange = true;
			}
		}
		if (AttackInRange)
		{
			ZombieAnimationNo = killAnimation;
			delay = 1000;
			AttackInRange = false;
		}
		CapsuleCollider capsuleCollider;
		// Runs once per death thanks to TakeColliderInfo, so the saved size keeps the real values
		// rather than the zeros written here.
		if (ZombieAnimationNo == 6 && TakeColliderInfo)
		{
			TakeColliderInfo = false;
			capsuleCollider = GetComponent(typeof(CapsuleCollider)) as CapsuleCollider;
			Radius = capsuleCollider.radius;
			Height = capsuleCollider.height;
			capsuleCollider.radius = 0;
			capsuleCollider.height = 0;
		}
		// Since death sets delay to 1000, this begins after 0.5 s of unpaused time.
		if (ZombieAnimationNo == 6 && delay <= 999.50f)
		{
			StopZombie();
			GetComponent<Animation>().Play("Crawl");
			if (!WaiteStarted)
			{
				WaiteStarted = true;
				StartCoroutine(Waite());
			}
		}
		if (ZombieAnimationNo == 7 && killdelay <= 2)
		{
			GetComponent<Animation>().Play("Attack02");
			ComeToTarget = false;
			speed = 0;
			step = 0;
			KillAfterDelay();
			((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).PlayKillAnimation = true;
			((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).delay = 5;
		}
		if (ZombieAnimationNo == 8)
		{
			GetComponent<Animation>().Play("Walk02");
		}
		if (ZombieAnimationNo == 9)
		{
			GetComponent<Animation>().Play("Idle01");
		}
		if (ZombieAnimationNo == 10)
		{
			GetComponent<Animation>().Play("Idle02");
		}
		// ZombieAnimationafterDamage defaults to 1, which plays Walk01.
		if (delay < 0)
		{
			ZombieAnimationNo = ZombieAnimationafterDamage;
		}
		// Undoes this frame's movement and holds the zombie where it came into range.
		if (FollowTargetBool)
		{
			transform.position = ZombiePosition;
		}
	}
	
	public virtual void StopZombie ()
	{
		speed = 0;
	}
	
	public virtual void OnParticleCollision (GameObject collision)
	{
		print("BigZombie5");
		// Hit reactions, death and the parked attack state all keep delay above zero, so hits in
		// them are ignored.
		if (gameObject.tag == "BigZombie" && delay <= 0)
		{
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).DieChances = ((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).DieChances - DieChancesOnBomb;
			// On death the remaining count drops by one; the last big zombie sets GameWinBool,
			// while others add to KillsCounter.
			if (((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).DieChances <= 0)
			{
				((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).CountZombiesQuantity = ((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).CountZombiesQuantity - 1;
				if (((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).LastBigZombie)
				{
					((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).GameWinBool = true;
				}
				else
				{
					((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).KillsCounter = ((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).KillsCounter + 1;
				}
				((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).StopZombie();
				((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).ZombieAnimationNo = 6;
				((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).delay = 1000;
			}
			else
			{
				((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).delay = .5f;
				((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).ZombieAnimationNo = 5;
			}
		}
	}
	
	/// <summary>
	/// Runs 3 seconds after crawling starts. If stage zombies remain, it takes one, moves this
	/// zombie to a random spot, restores its collider and resets its state for another approach.
	/// </summary>
	public virtual System.Collections.IEnumerator Waite ()
	{
		yield return new WaitForSeconds(3);
		if (((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).StageZombiesQuantity >= 1)
		{
			((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).StageZombiesQuantity = ((GameController)(GameObject.Find("Main Camera").GetComponent(typeof(GameController)))).StageZombiesQuantity - 1;
			gameObject.SetActive(false);
			// The integer Random.Range excludes its upper bound, so x is a whole number from -12
			// to 7.
			int spawnX = UnityEngine.Random.Range(-12, 8);
			Vector3 position = gameObject.transform.position;
			position.x = spawnX;
			gameObject.transform.position = position;
			int spawnZ = UnityEngine.Random.Range(-20, -25);
			position = gameObject.transform.position;
			position.z = spawnZ;
			gameObject.transform.position = position;
			gameObject.SetActive(true);
			// The resets below re-arm the range check with PlayerKillDist 4, and the final line
			// overrides the state 1 set first with ZombieAnimationNo1.
			CapsuleCollider capsuleCollider = (CapsuleCollider)(GetComponent(typeof(CapsuleCollider)));
			capsuleCollider.radius = Radius;
			capsuleCollider.height = Height;
			capsuleCollider.isTrigger = true;
			gameObject.GetComponent<Collider>().isTrigger = true;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).ZombieAnimationNo = 1;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).DieChances = 2;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).ComeToTarget = true;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).speed = ((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).speed1;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).TakeColliderInfo = true;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).WaiteStarted = false;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).delay = 0;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).NearToTarget = false;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).FollowTargetBool = false;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).PlayerKillDist = 4;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).dist = 4;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).ZombieAnimationNo = ((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).ZombieAnimationNo1;
		}
		else
		{
			// With no stage zombies left, the zombie is only moved: speed stays 0, the collider
			// stays shrunk and the state stays 6.
			int spawnX = UnityEngine.Random.Range(-12, 8);
			Vector3 position = gameObject.transform.position;
			position.x = spawnX;
			gameObject.transform.position = position;
			int spawnZ = UnityEngine.Random.Range(-20, -25);
			position = gameObject.transform.position;
			position.z = spawnZ;
			gameObject.transform.position = position;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).speed = 0;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).ComeToTarget = false;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).FollowTargetBool = false;
			((PowerfullZombieMovement5)(gameObject.GetComponent(typeof(PowerfullZombieMovement5)))).NearToTarget = false;
		}
	}
	
	/// <summary>
	/// Health is clamped at zero: 12 with the default 5 becomes 7, 2, then 0 instead of -3.
	/// </summary>
	public virtual void KillAfterDelay ()
	{
		GameController.health = GameController.health - HealthDecreaseValue;
		if (!(GameController.health > 0))
		{
			GameController.health = 0;
		}
		killdelay = 5;
	}
	
	public virtual void Main ()
	{
	}
}
