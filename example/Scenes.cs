// The scenes as the Unity editor would hold them: the menu (level 0) and the levels 1-30, with the
// scripts' inspector values, blank named textures and sounds, and the prefabs.
using System;
using System.Linq;
using UnityEngine;

public static class Scenes
{
	// Stage tables, stages 1 to 10 (index 0 is not used), read by the stage screen and by the levels.
	public static readonly int[] Kills = Table(stage => stage + 2);
	public static readonly int[] Rewards = Table(stage => 100 * stage);
	public static readonly int[] RescueTimes = Table(stage => 20 + 10 * stage);
	public static readonly int[] ArcadeTimes = Table(stage => 5 + 2 * stage);

	// The ordinary zombies of every level; the powerfull one of a Survival stage takes turns through the seven scripts.
	public const int Zombies = 3;
	static readonly Type[] BigZombieScripts =
	{
		typeof(PowerfullZombieMovement), typeof(PowerfullZombieMovement1), typeof(PowerfullZombieMovement2), typeof(PowerfullZombieMovement3),
		typeof(PowerfullZombieMovement4), typeof(PowerfullZombieMovement5), typeof(PowerfullZombieMovement6),
	};

	public static void Build(int level)
	{
		if (level == 0)
			Menu();
		else
			Level((level - 1) / 10, (level - 1) % 10 + 1);
		Console.WriteLine("Level " + level + " loaded");
	}

	static void Menu()
	{
		var extra = new GameObject("Extra");
		extra.AddComponent<AudioSource>();
		var menu = extra.AddComponent<MainMenue>();
		menu.TextureArray = Textures("MainMenue SurvivalTile SurvivalTileDown ArcadeTile ArcadeTileDown RescueTile RescueTileDown MoreGames MoreGamesDown "
			+ "RateUs RateUsDown StoreButton StoreButtonDown SoundOn SoundOff MusicOn MusicOff Upgrade UpgradeDown CompanyGame CompanyGameDown");
		menu.MainMenueSounds = Clips("Click");
		var stages = extra.AddComponent<Survival>();
		stages.SurvivalStatges = Textures("Unused SurvivalStages SurvivalPicture");
		stages.RescueTextures = Textures("Unused RescueStages RescuePicture");
		stages.ArcadeTextures = Textures("Unused ArcadeStages ArcadePicture");
		stages.SurvivalButtons = Textures("Lock Start StartDown Home HomeDown Next NextDown Previous PreviousDown");
		stages.ButtonSound = new AudioClip("Click");
		// The chained assignments here and on the next line make the fields hold the Kills and
		// Rewards arrays themselves, so writing into any of them changes what Level reads too.
		stages.ZombiesPerStage = stages.ArcadeZombiesPerStage = Kills;
		stages.RewardPerStage = stages.RescueRewardPerStage = stages.ArcadeRewardPerStage = Rewards;
		stages.RescueTimePerStage = RescueTimes;
		stages.ArcadeTimePerStage = ArcadeTimes;
		var store = extra.AddComponent<MenueStore>();
		store.StoreTextures = Textures("Store Back BackDown Grenade GrenadeDown Madication MadicationDown Bullets BulletsDown");
		store.StoreSounds = Clips("Click Cash");

		var music = new GameObject("Music");
		music.AddComponent<AudioSource>();
		music.AddComponent<MusicVolumeController>();
		new GameObject("AdmobMIRETRAObject").AddComponent<AdmobMIRETRA>();
		new GameObject("AdmobMIRETRAInterstitialObject").AddComponent<AdmobMIRETRA_Interstitial>();
		new GameObject("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
	}

	// mode 0 Survival, 1 Rescue, 2 Arcade
	static void Level(int mode, int stage)
	{
		var camera = new GameObject("Main Camera");
		camera.transform.position = new Vector3(0, 1.5f, 0);
		// Turned 180 degrees about y, the camera looks down -z, toward the zombies placed at z =
		// -20 and the big one at z = -25.
		camera.transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
		var splash = new GameObject("FireSplash");
		// The parent setter keeps the world position, so the splash stays at the origin, 1.5 below
		// the camera, and follows the camera's moves from there.
		splash.transform.parent = camera.transform;
		splash.SetActive(false);

		var player = new GameObject("Player");
		player.transform.position = camera.transform.position;
		player.AddComponent<Animation>();
		player.AddComponent<PlayerAnimations>();
		player.AddComponent<Reference>();

		// The terrain: a solid collider whose top is at the zombies' feet.
		var ground = new GameObject("Ground").AddComponent<BoxCollider>();
		// The box's top is at -0.58 + 1 / 2 = -0.08, the y every zombie is placed at. Being solid,
		// the ground is what Rigidbody.Move's downward cast finds, so falling bodies stop on it.
		ground.center = new Vector3(0, -0.58f, 0);
		ground.size = new Vector3(100, 1, 100);

		for (int i = 1; i <= Zombies; i++)
		{
			var zombie = new GameObject("Zombie" + i) { tag = "Zombie" };
			// x = 6i - 12 puts the three zombies at x -6, 0 and 6.
			zombie.transform.position = new Vector3(6 * i - 12, -0.08f, -20);
			Box(zombie, new Vector3(0, 0.42f, 0), new Vector3(0.3f, 0.64f, 0.5f));
			zombie.AddComponent<Animation>();
			zombie.AddComponent<Rigidbody>().mass = 70;
			var walk = zombie.AddComponent<ZombieMovement>();
			walk.target = player.transform;
			walk.DieChances = 2;
			var head = new GameObject("Zombie" + i + "Head") { tag = "ZombieHead" };
			head.transform.parent = zombie.transform;
			head.transform.localPosition = new Vector3(0, 0.9f, 0);
			// The body box spans 0.10 to 0.74 above the zombie and the head box 0.775 to 1.025, so
			// the two never overlap.
			Box(head, Vector3.zero, new Vector3(0.25f, 0.25f, 0.25f));
			walk.myscript = head.AddComponent<HeadShoot>();
		}

		// ZombieMovement finds GameController through GameObject.Find("Main Camera"), so
		// GameController has to sit on this object and the object has to keep that name.
		var game = camera.AddComponent<GameController>();
		game.PlayModeTextures = Textures("BlackBar HealthBar Unused Time Bullets Madication MadicationDown Pause PauseDown Reload ReloadDown Grenade GrenadeDown Fire FireDown");
		game.PauseAllTextures = Textures("Unused PausePanel Resume ResumeDown Home HomeDown SoundOn SoundOff MusicOn MusicOff");
		game.FailTextures = Textures("Home HomeDown Replay ReplayDown Next NextDown");
		game.targetPointer = new Texture("TargetPointer");
		game.PlayerKillTexture = new Texture("PlayerKill");
		game.HealthTexture = new Texture("Health");
		game.BigZombieTexture = new Texture("BigZombie");
		game.GameOverTexture = new Texture("GameOver");
		game.GameWinTexture = new Texture("MissionComplete");
		game.HeadShootTexture = new Texture("HeadShot");
		game.ZombieKillTexture = new Texture("ZombieKill");
		game.Sounds = Clips("Unused Shot Reload Click Explosion Unused Empty");
		game.FireSplash = splash;
		game.ZombieBloodParticl = Engine.Prefab(new GameObject("ZombieBloodParticl"));
		var explosion = Engine.Prefab(new GameObject("BombExplosion"));
		// With the default startSpeed of 5, the burst reaches 5 * 1 = 5 units, so only solid
		// colliders with a point that close get OnParticleCollision.
		explosion.AddComponent<ParticleSystem>().startLifetime = 1;
		explosion.AddComponent<ParticleCollisionForce>();
		game.Grenade = Engine.Prefab(new GameObject("Grenade"));
		game.Grenade.AddComponent<Rigidbody>();
		var grenade = game.Grenade.AddComponent<Grenade>();
		grenade.BombExplosion = explosion;
		grenade.ExplosionSound = new AudioClip("Explosion");

		game.Survivalboolean = mode == 0;
		game.Rescueboolean = mode == 1;
		game.Arcadeboolean = mode == 2;
		game.Reward = Rewards[stage];
		if (mode == 0)
			game.CountZombiesQuantity = Kills[stage];
		if (mode == 2)
			game.TotalStageZombies = Kills[stage];
		// StageZombiesQuantity gets the kills beyond the three zombies placed above. For example,
		// stage 6 needs Kills[6] = 8 and leaves 5.
		if (mode != 1)
			game.StageZombiesQuantity = Math.Max(0, Kills[stage] - Zombies);
		else
			game.GameTime = RescueTimes[stage];
		// Arcade's time is set here because the else branch above covers Rescue only.
		if (mode == 2)
			game.GameTime = ArcadeTimes[stage];

		if (mode == 0)
		{
			// Stages 1 and 8 give k = 0, which uses PowerfullZombieMovement on a box. Stage 5
			// gives k = 4, which makes PowerfullZombie4 with PowerfullZombieMovement4 on a
			// capsule.
			int k = (stage - 1) % BigZombieScripts.Length;
			var big = new GameObject("PowerfullZombie" + (k == 0 ? "" : k)) { tag = "BigZombie" };
			big.transform.position = new Vector3(0, -0.08f, -25);
			if (k == 0)
				Box(big, new Vector3(0, 0.9f, 0), new Vector3(0.8f, 1.8f, 0.8f));
			else
			{
				// Taken as its bounding box, this capsule covers the same 0.8 by 1.8 by 0.8 as the
				// k = 0 box, and both rise from the zombie's feet up to 1.8.
				var capsule = big.AddComponent<CapsuleCollider>();
				capsule.isTrigger = true;
				capsule.center = new Vector3(0, 0.9f, 0);
				capsule.height = 1.8f;
				capsule.radius = 0.4f;
			}
			big.AddComponent<Animation>();
			// The script is dynamic because its type comes from the array at run time. Each of the
			// seven types needs accessible target, LastBigZombie and DieChances members, or the
			// assignments below throw.
			dynamic script = big.AddComponent(BigZombieScripts[k]);
			script.target = player.transform;
			script.LastBigZombie = true;
			script.DieChances = game.BigZombieDieChances;
			// Left inactive, the big zombie is skipped by GameObject.Find and
			// FindGameObjectsWithTag until ZombieActive turns it on.
			big.SetActive(false);
			new GameObject("Activecharacter").AddComponent<ZombieActive>().PowerfullZombies = new[] { big };
		}

		new GameObject("AdmobVNTISObject").AddComponent<AdmobVNTIS>();
		new GameObject("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
	}

	/// <summary>
	/// Every box made here is a trigger. Physics.Raycast still hits it, but Rigidbody.Move's ground
	/// cast and ParticleSystem bursts count only solid colliders.
	/// </summary>
	static void Box(GameObject o, Vector3 center, Vector3 size)
	{
		var box = o.AddComponent<BoxCollider>();
		box.isTrigger = true;
		box.center = center;
		box.size = size;
	}

	/// <summary>
	/// Each of stages 1 to 10 takes value(stage), so Kills[3] = 5, Rewards[3] = 300, RescueTimes[3]
	/// = 50 and ArcadeTimes[3] = 11.
	/// </summary>
	static int[] Table(Func<int, int> value) => Enumerable.Range(0, 11).Select(stage => stage == 0 ? 0 : value(stage)).ToArray();
	/// <summary>
	/// This makes one blank texture per space-separated name, in order, so a name's place in the
	/// string is its index in the array.
	/// </summary>
	static Texture[] Textures(string names) => names.Split(' ').Select(name => new Texture(name)).ToArray();
	static AudioClip[] Clips(string names) => names.Split(' ').Select(name => new AudioClip(name)).ToArray();
}
