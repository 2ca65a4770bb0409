/*
 * Moves one large zombie toward target each frame and turns its integer ZombieAnimationNo state
 * into the animation clip to play. Two countdowns, delay and killdelay, time the hit reaction,
 * death and repeated attacks, and they stop while the game is paused. OnParticleCollision takes
 * DieChances per hit. A hit either starts a short hit reaction or kills the zombie, which updates
 * counters on the GameController of the "Main Camera" object. A death shrinks the capsule
 * collider, and Update then starts the Waite coroutine once. Three seconds later Waite either
 * respawns the zombie with reset fields or leaves it stopped. Attacks lower the shared
 * GameController.health through KillAfterDelay.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class PowerfullZombieMovement2 : MonoBehaviour
{
	public Transform target;
	public float dist;
	public float step;
	public float speed;
	public float speed1;
	/// <summary>
	/// Reach distance for starting the attack. It is set to -40 after the first trigger, so a
	/// non-negative distance can never pass the check again until Waite restores 4.
	/// </summary>
	public int PlayerKillDist;
	public int killAnimation;
	/// <summary>
	/// State code read by Update: 1 Walk01, 2 QuickWalk, 3 Attack01, 5 Hit02, 6 shrink and Crawl
	/// after death, 7 Attack02, 8 Walk02, 9 Idle01, 10 Idle02.
	/// </summary>
	public int ZombieAnimationNo;
	public int ZombieAnimationNo1;
	public int DieChances;
	/// <summary>
	/// Seconds counter, lowered each unpaused frame. 1000 holds it far from zero so that particle
	/// hits and the fall-back to ZombieAnimationafterDamage stay off, and 0.5 times a hit reaction.
	/// </summary>
	public float delay;
	public int ZombieAnimationafterDamage;
	public int ZombieAnimationPause;
	public bool ComeToTarget;
	/// <summary>
	/// Attack cooldown. An attack code acts only while this is 2 or less, and each attack sets it
	/// to 5, so attacks repeat every 3 seconds of unpaused time.
	/// </summary>
	public float killdelay;
	public bool FollowTargetBool;
	/// <summary>
	/// Spot recorded on reaching the target. While FollowTargetBool is set, Update puts the zombie
	/// back here every frame.
	/// </summary>
	public Vector3 ZombiePosition;
	public int HealthDecreaseValue;
	/// <summary>
	/// Class-wide values shared by every instance, set once by the static constructor.
	/// </summary>
	[NonSerialized]
	public static float CenterX;
	[NonSerialized]
	public static float CenterY;
	[NonSerialized]
	public static float CenterZ;
	[NonSerialized]
	public static float SizeX;
	[NonSerialized]
	public static float SizeY;
	[NonSerialized]
	public static float SizeZ;
	/// <summary>
	/// Lets the death branch save the capsule size only once per death; Waite sets it true again.
	/// </summary>
	public bool TakeColliderInfo;
	public HeadShoot myscript;
	public bool NearToTarget;
	public bool StopAllTimes;
	public bool AttackInRange;
	public bool LastBigZombie;
	/// <summary>
	/// Capsule dimensions saved before the collider is zeroed, and written back by Waite on
	/// respawn.
	/// </summary>
	public float Radius;
	public float Height;
	/// <summary>
	/// Taken from DieChances per hit. With the default DieChances 1 a hit leaves -1, and after a
	/// respawn it leaves 2 - 2 = 0, so a single hit kills in both cases.
	/// </summary>
	public int DieChancesOnBomb;
	/// <summary>
	/// Set while the last big zombie is frozen by a pause. It also blocks the countdowns until the
	/// unpause branch clears it.
	/// </summary>
	public bool StartBool;
	/// <summary>
	/// Keeps a dying zombie from starting more than one Waite coroutine.
	/// </summary>
	public bool WaiteStarted;
	/// <summary>
	/// Defaults for a new component; values saved with the object in the scene replace these public
	/// fields.
	/// </summary>
	public PowerfullZombieMovement2()
	{
		this.speed = 2;
		this.speed1 = 2;
		this.PlayerKillDist = 4;
		this.killAnimation = 3;
		this.ZombieAnimationNo = 2;
		this.ZombieAnimationNo1 = 2;
		this.DieChances = 1;
		this.ZombieAnimationafterDamage = 1;
		this.ZombieAnimationPause = 9;
		this.ComeToTarget = true;
		this.killdelay = 3f;
		this.HealthDecreaseValue = 5;
		this.TakeColliderInfo = true;
		this.DieChancesOnBomb = 2;
	}
	static PowerfullZombieMovement2()
	{
		SizeX = 0.3f;
		SizeY = 0.64f;
		SizeZ = 0.5f;
		CenterX = 0f;
		CenterY = 0.42f;
		CenterZ = 0f;
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		// The pause freeze applies only once CountZombiesQuantity is zero and only to the
		// LastBigZombie. The object is found by name on every access, so the scene must hold "Main
		// Camera" with a GameController.
		if (GameObject.Find("Main Camera").GetComponent<GameController>().CountZombiesQuantity <= 0)
		{
			if (GameObject.Find("Main Camera").GetComponent<GameController>().PauseBool && this.LastBigZombie)
			{
				this.speed = 0;
				this.delay = 1000;
				this.ZombieAnimationNo = this.ZombieAnimationPause;
				this.StartBool = true;
			}
			// On unpause, speed1 comes back. A zombie already at the target resumes attacking with
			// delay held at 1000; any other zombie returns to ZombieAnimationNo1.
			if (!GameObject.Find("Main Camera").GetComponent<GameController>().PauseBool && this.LastBigZombie && this.StartBool)
			{
				this.speed = this.speed1;
				this.delay = 0;
				if (this.NearToTarget)
				{
					this.ZombieAnimationNo = this.killAnimation;
					this.delay = 1000;
				}
				else
				{
					this.ZombieAnimationNo = this.ZombieAnimationNo1;
				}
				this.StartBool = false;
			}
		}
		if (!GameObject.Find("Main Camera").GetComponent<GameController>().PauseBool && !this.StartBool)
		{
			this.delay -= Time.deltaTime;
			this.killdelay -= Time.deltaTime;
			this.StartBool = false;
		}
		CapsuleCollider capsule;
		// The height is forced to -0.08 before every move.
		this.transform.position = new Vector3(this.transform.position.x, -0.08f, this.transform.position.z);
		float angle = 350;
		Quaternion rotation = this.transform.rotation;
		rotation.x = angle;
		this.transform.rotation = rotation;
		this.transform.LookAt(this.target);
		// With speed 2 at 60 frames per second the step is about 0.033 units. Speed 0 keeps the
		// zombie in place, and MoveTowards never passes the target.
		this.step = this.speed * Time.deltaTime;
		this.transform.position = Vector3.MoveTowards(this.transform.position, this.target.position, this.step);
		this.dist = Vector3.Distance(this.target.position, this.transform.position);
		// On reaching the target, delay is held, the position is pinned and GameController is told
		// to play its kill animation. killdelay is set to 2 so the attack branch below fires in
		// this same frame.
		if (this.dist <= this.PlayerKillDist)
		{
			this.delay = 1000;
			this.FollowTargetBool = true;
			this.ZombieAnimationNo = this.killAnimation;
			this.killdelay = 2;
			this.ZombiePosition = this.transform.position;
			GameObject.Find("Main Camera").GetComponent<GameController>().PlayKillAnimation = true;
			GameObject.Find("Main Camera").GetComponent<GameController>().delay = 6;
			this.PlayerKillDist = -40;
			this.NearToTarget = true;
		}
		if (this.ZombieAnimationNo == 1)
		{
			this.animation.Play("Walk01");
		}
		if (this.ZombieAnimationNo == 2)
		{
			this.animation.Play("QuickWalk");
		}
		// The attack stops movement and applies damage. KillAfterDelay raises killdelay to 5,
		// which holds off the next attack until it falls back to 2.
		if (this.ZombieAnimationNo == 3 && !(this.killdelay > 2))
		{
			this.animation.Play("Attack01");
			this.ComeToTarget = false;
			this.speed = 0;
			this.step = 0;
			this.KillAfterDelay();
		}
		// The hit reaction runs while delay counts down from 0.5. At 0.2 or below, a zombie at the
		// target goes back to attacking; otherwise a negative delay later falls back to
		// ZombieAnimationafterDamage.
		if (this.ZombieAnimationNo == 5 && !(this.delay < 0))
		{
			this.animation.Play("Hit02");
			if (this.NearToTarget && !(this.delay > 0.2f))
			{
				this.AttackInRange = true;
			}
		}
		if (this.AttackInRange)
		{
			this.ZombieAnimationNo = this.killAnimation;
			this.delay = 1000;
			this.AttackInRange = false;
		}
		// On the first death frame the capsule size is saved and set to zero, removing its
		// collision volume.
		if (this.ZombieAnimationNo == 6 && this.TakeColliderInfo)
		{
			this.TakeColliderInfo = false;
			capsule = this.GetComponent<CapsuleCollider>();
			this.Radius = capsule.radius;
			this.Height = capsule.height;
			capsule.radius = 0;
			capsule.height = 0;
		}
		// Death sets delay to 1000, so this starts about 0.5 seconds of unpaused time later.
		// WaiteStarted stops later frames from starting another coroutine.
		if (this.ZombieAnimationNo == 6 && !(this.delay > 999.5f))
		{
			this.StopZombie();
			this.animation.Play("Crawl");
			if (!this.WaiteStarted)
			{
				this.WaiteStarted = true;
				this.StartCoroutine(this.Waite());
			}
		}
		// This attack variant also sets the GameController kill animation, with a delay of 5.
		if (this.ZombieAnimationNo == 7 && !(this.killdelay > 2))
		{
			this.animation.Play("Attack02");
			this.ComeToTarget = false;
			this.speed = 0;
			this.step = 0;
			this.KillAfterDelay();
			GameObject.Find("Main Camera").GetComponent<GameController>().PlayKillAnimation = true;
			GameObject.Find("Main Camera").GetComponent<GameController>().delay = 5;
		}
		if (this.ZombieAnimationNo == 8)
		{
			this.animation.Play("Walk02");
		}
		if (this.ZombieAnimationNo == 9)
		{
			this.animation.Play("Idle01");
		}
		if (this.ZombieAnimationNo == 10)
		{
			this.animation.Play("Idle02");
		}
		// Any negative delay returns the zombie to ZombieAnimationafterDamage, for example after a
		// 0.5 second hit with no target near.
		if (!(this.delay >= 0))
		{
			this.ZombieAnimationNo = this.ZombieAnimationafterDamage;
		}
		// This overrides this frame's MoveTowards, so after reaching the target the zombie stays
		// at the recorded spot.
		if (this.FollowTargetBool)
		{
			this.transform.position = this.ZombiePosition;
		}
	}
	/// <summary>
	/// Only zeroes speed on this object's PowerfullZombieMovement2; the state code and animation
	/// are left as they are.
	/// </summary>
	public virtual void StopZombie()
	{
		this.gameObject.GetComponent<PowerfullZombieMovement2>().speed = 0;
	}
	/// <summary>
	/// Hits count only on objects tagged "BigZombie" and only while delay is 0 or below, so hits
	/// during a hit reaction, an attack, a pause or death are ignored. A killing hit takes one from
	/// CountZombiesQuantity and sets GameWinBool for the last big zombie, or otherwise adds a kill.
	/// </summary>
	public virtual void OnParticleCollision(GameObject collision)
	{
		if (this.gameObject.tag == "BigZombie" && !(this.delay > 0))
		{
			this.gameObject.GetComponent<PowerfullZombieMovement2>().DieChances = this.gameObject.GetComponent<PowerfullZombieMovement2>().DieChances - this.DieChancesOnBomb;
			if (this.gameObject.GetComponent<PowerfullZombieMovement2>().DieChances <= 0)
			{
				GameObject.Find("Main Camera").GetComponent<GameController>().CountZombiesQuantity = GameObject.Find("Main Camera").GetComponent<GameController>().CountZombiesQuantity - 1;
				if (this.gameObject.GetComponent<PowerfullZombieMovement2>().LastBigZombie)
				{
					GameObject.Find("Main Camera").GetComponent<GameController>().GameWinBool = true;
				}
				else
				{
					GameObject.Find("Main Camera").GetComponent<GameController>().KillsCounter = GameObject.Find("Main Camera").GetComponent<GameController>().KillsCounter + 1;
				}
				this.gameObject.GetComponent<PowerfullZombieMovement2>().StopZombie();
				this.gameObject.GetComponent<PowerfullZombieMovement2>().ZombieAnimationNo = 6;
				this.gameObject.GetComponent<PowerfullZombieMovement2>().delay = 1000;
			}
			else
			{
				this.gameObject.GetComponent<PowerfullZombieMovement2>().delay = 0.5f;
				this.gameObject.GetComponent<PowerfullZombieMovement2>().ZombieAnimationNo = 5;
			}
		}
	}
	/// <summary>
	/// After three seconds, while StageZombiesQuantity is at least 1, it uses one up and reuses
	/// this object. It moves it to an integer x from -12 to 7 and a new z, restores the collider
	/// and resets health, speed, flags and reach. With none left, the object is only moved and
	/// stopped, and stays in the crawl state with its collider zeroed.
	/// </summary>
	public virtual IEnumerator Waite()
	{
		yield return new WaitForSeconds(3);
		if (GameObject.Find("Main Camera").GetComponent<GameController>().StageZombiesQuantity >= 1)
		{
			GameObject.Find("Main Camera").GetComponent<GameController>().StageZombiesQuantity = GameObject.Find("Main Camera").GetComponent<GameController>().StageZombiesQuantity - 1;
			this.gameObject.SetActive(false);
			int x = UnityEngine.Random.Range(-12, 8);
			Vector3 position = this.gameObject.transform.position;
			position.x = x;
			this.gameObject.transform.position = position;
			int z = UnityEngine.Random.Range(-20, -25);
			position = this.gameObject.transform.position;
			position.z = z;
			this.gameObject.transform.position = position;
			this.gameObject.SetActive(true);
			CapsuleCollider capsule = this.GetComponent<CapsuleCollider>();
			capsule.radius = this.Radius;
			capsule.height = this.Height;
			capsule.isTrigger = true;
			this.gameObject.collider.isTrigger = true;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().ZombieAnimationNo = 1;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().DieChances = 2;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().ComeToTarget = true;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().speed = this.gameObject.GetComponent<PowerfullZombieMovement2>().speed1;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().TakeColliderInfo = true;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().WaiteStarted = false;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().delay = 0;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().NearToTarget = false;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().FollowTargetBool = false;
			// Restoring 4 re-arms the reach check that the -40 had turned off.
			this.gameObject.GetComponent<PowerfullZombieMovement2>().PlayerKillDist = 4;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().dist = 4;
			// This last write replaces the state code 1 set above.
			this.gameObject.GetComponent<PowerfullZombieMovement2>().ZombieAnimationNo = this.gameObject.GetComponent<PowerfullZombieMovement2>().ZombieAnimationNo1;
		}
		else
		{
			int x = UnityEngine.Random.Range(-12, 8);
			Vector3 position = this.gameObject.transform.position;
			position.x = x;
			this.gameObject.transform.position = position;
			int z = UnityEngine.Random.Range(-20, -25);
			position = this.gameObject.transform.position;
			position.z = z;
			this.gameObject.transform.position = position;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().speed = 0;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().ComeToTarget = false;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().FollowTargetBool = false;
			this.gameObject.GetComponent<PowerfullZombieMovement2>().NearToTarget = false;
		}
	}
	/// <summary>
	/// Takes HealthDecreaseValue from the shared health and clamps it at 0, so 5 taken from 3
	/// leaves 0. It then sets killdelay to 5, which gives 3 seconds before an attack branch passes
	/// its killdelay &lt;= 2 test again.
	/// </summary>
	public virtual void KillAfterDelay()
	{
		GameController.health -= this.HealthDecreaseValue;
		if (!(GameController.health > 0))
		{
			GameController.health = 0;
		}
		this.killdelay = 5;
	}
	public virtual void Main()
	{
	}
}
