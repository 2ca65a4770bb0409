using System.Linq;
using UnityEngine;
using Xunit;

// Playing a level (GameController on "Main Camera").
public class LevelTests
{
	// Once the level's first 0.2 s are over, two shots each.
	static void KillTheThreeZombies(Play play)
	{
		play.Do("wait 0.2");
		foreach (string zombie in new[] { "Zombie1", "Zombie2", "Zombie3" })
			play.Shoot(zombie, 2);
	}

	[Fact]
	public void TheHudShowsBarsHealthClockBulletsSuppliesAndKillsLeft()
	{
		using var play = Play.Level(0, 1);
		play.Do("wait 1");
		foreach (string texture in new[] { "BlackBar", "HealthBar", "Time", "Bullets", "Madication", "Pause", "Reload", "Fire", "Grenade", "ZombieKill", "TargetPointer" })
			Assert.True(Play.Drawn(texture), texture);
		foreach (string label in new[] { "0:01", "25", "/25", "x1", "3", "/3" })
			Assert.True(Play.Label(label), label);
		Assert.Equal(Play.FullHealth, GUI.drawn.Single(d => d.text == "Health").rect.width);
	}

	[Theory]
	[InlineData(1, "0:28")]
	[InlineData(2, "0:05")]
	public void RescueAndArcadeClocksCountDownFromTheStagesTime(int mode, string clock)
	{
		using var play = Play.Level(mode, 1);
		play.Do("wait 1.5");
		Assert.True(Play.Label(clock));
	}

	[Fact]
	public void FiringShootsBleedsTheZombieAimedAtAndKillsItOrItsHead()
	{
		using var play = Play.Level(0, 1);
		play.Do("wait 0.2");
		play.Shoot("Zombie1", 1);
		var zombie = Play.Find("Zombie1").GetComponent<ZombieMovement>();
		Assert.Equal(1, zombie.DieChances);
		Assert.Equal(24, Play.Game.UsedBulletsCounter);
		Assert.Equal("Shot", Play.Find("Main Camera").audio.played.name);
		Assert.True(Play.Find("Player").animation.IsPlaying("Fire"));
		play.Do("aim Zombie1", Tap.Fire);
		Assert.NotNull(Play.Find("FireSplash"));
		Assert.NotNull(Play.Find("ZombieBloodParticl(Clone)"));
		Assert.Equal((1, 2), (Play.Game.KillsCounter, Play.Game.CountZombiesQuantity));

		play.Do("wait 0.32");
		play.Shoot("Zombie2Head", 1);
		Assert.Equal((1, 1, 1), (Play.Game.HeadShotCount, Play.Game.KillsCounter, Play.Game.CountZombiesQuantity));
		Assert.True(Play.Drawn("HeadShot"));
	}

	[Fact]
	public void AnEmptyClipHintsReloadWhichTakesBulletsThenBuysThemThenFailsForCredit()
	{
		using var play = Play.Level(0, 1);
		var game = Play.Game;
		play.Do("wait 0.2", "hold 1245 495 8.5");
		Assert.Equal(0, game.UsedBulletsCounter);
		Assert.True(game.ReloadButtonResize);
		Assert.Equal("Empty", Play.Find("Main Camera").audio.played.name);
		play.Do(Tap.Reload, "wait 0.1");
		Assert.Equal((25, 0, 100), (game.UsedBulletsCounter, game.AwailableBullets, game.TotalReward));
		Assert.True(Play.Find("Player").animation.IsPlaying("Reload"));
		play.Do("hold 1245 495 8.5", Tap.Reload, "wait 0.1");
		Assert.Equal((25, 0, 60), (game.UsedBulletsCounter, game.AwailableBullets, game.TotalReward));
		Assert.True(Play.Label("$40"));
		play.Do("hold 1245 495 8.5", Tap.Reload, "hold 1245 495 8.5", Tap.Reload, "wait 0.1");
		Assert.Equal((0, 20), (game.UsedBulletsCounter, game.TotalReward));
		Assert.True(Play.Label("No Credit"));
	}

	[Fact]
	public void MedicationRefillsHealthAndWhenNoneIsLeftBuysOne()
	{
		using var play = Play.Level(0, 1);
		var game = Play.Game;
		play.Do("wait 12");
		Assert.True(GameController.health < Play.FullHealth);
		play.Do(Tap.Madication);
		Assert.Equal(Play.FullHealth, GameController.health);
		Assert.Equal(0, game.MadicationCounter);

		play.Do(Tap.Pause, Tap.Resume, "wait 2.5", Tap.Madication, "wait 0.1");
		Assert.True(GameController.health < Play.FullHealth);
		Assert.Equal((1, 50), (game.MadicationCounter, game.TotalReward));
		Assert.True(Play.Label("$50"));
	}

	[Fact]
	public void AGrenadeFliesFromTheCameraWhileZombiesAreSolidAndWhenNoneIsLeftOneIsBought()
	{
		using var play = Play.Level(0, 1);
		var game = Play.Game;
		play.Do("wait 0.2", Tap.Grenade, "wait 0.1");
		var grenade = Play.Find("Grenade(Clone)");
		Assert.True(grenade.rigidbody.velocity.magnitude > 5);
		Assert.True(Vector3.Distance(grenade.transform.position, Play.Find("Main Camera").transform.position) > 1);
		Assert.Equal(0, game.GrenadeCounter);
		Assert.All(GameObject.FindGameObjectsWithTag("Zombie"), zombie => Assert.False(zombie.collider.isTrigger));
		play.Do("wait 3");
		Assert.All(GameObject.FindGameObjectsWithTag("Zombie"), zombie => Assert.True(zombie.collider.isTrigger));

		play.Do(Tap.Grenade, "wait 0.1");
		Assert.Equal((1, 50), (game.GrenadeCounter, game.TotalReward));
		Assert.True(Play.Label("$ 50"));
		play.Do("wait 1", Tap.Grenade, "wait 1", Tap.Grenade, "wait 1", Tap.Grenade, "wait 1", Tap.Grenade, "wait 0.1");
		Assert.Equal((0, 0), (game.GrenadeCounter, game.TotalReward));
		Assert.True(Play.Label("No Credit"));
	}

	[Theory]
	[InlineData(Tap.Pause)]
	[InlineData("key Escape")]
	public void PauseStopsTheClockAndTheZombiesUntilResumeAndOffersSoundMusicAndHome(string pause)
	{
		using var play = Play.Level(0, 1);
		var game = Play.Game;
		var zombie = Play.Find("Zombie2").transform;
		play.Do("wait 1", pause, "wait 0.1");
		(string clock, Vector3 at) = (game.GameTimeString, zombie.position);
		play.Do("wait 2");
		Assert.True(game.PauseBool && Play.Drawn("PausePanel"));
		Assert.Equal((clock, at), (game.GameTimeString, zombie.position));

		play.Do(Tap.Resume, "wait 1");
		Assert.False(game.PauseBool);
		Assert.NotEqual(clock, game.GameTimeString);
		Assert.True(zombie.position.z > at.z);

		play.Do(pause, "wait 0.1", Tap.PauseSound, Tap.PauseMusic, "wait 0.1");
		Assert.Equal(0, Play.Find("Main Camera").audio.volume);
		Assert.True(Play.Drawn("SoundOff") && Play.Drawn("MusicOff"));
		play.Do(Tap.PauseHome, "wait 0.1");
		Assert.Equal(0, Application.loadedLevel);
		Assert.True(Play.Drawn("MainMenue"));
	}

	[Fact]
	public void KillingTheStagesZombiesShowsTheBigZombieCardWhoseTapWakesThePowerfullZombie()
	{
		using var play = Play.Level(0, 1);
		KillTheThreeZombies(play);
		Assert.True(Play.Game.BigZombieBool && Play.Drawn("BigZombie") && Play.Label("15"));
		Assert.Null(Play.Find("PowerfullZombie"));
		play.Do(Tap.BigZombieCard, "wait 0.1");
		Assert.NotNull(Play.Find("PowerfullZombie"));
		Assert.False(Play.Game.BigZombieBool);
	}

	[Fact]
	public void SurvivalIsWonByKillingTheLastBigZombieAndHomeTakesTheRewardToTheMenu()
	{
		using var play = Play.Level(0, 1);
		KillTheThreeZombies(play);
		play.Do(Tap.BigZombieCard, "wait 0.1");
		play.Shoot("PowerfullZombie", 15);
		Assert.True(Play.Game.GameWinBool && Play.Drawn("MissionComplete") && Play.Label("3") && Play.Label("$ 100"));
		Assert.Equal(2, PlayerPrefs.GetInt("MissionCompleteNo"));
		play.Do(Tap.PanelHome, "wait 0.1");
		Assert.True(Play.Drawn("MainMenue") && Play.Label("200"));
	}

	[Fact]
	public void RescueIsWonWhenTheClockRunsOutAliveAndNextOpensTheNextStage()
	{
		using var play = Play.Level(1, 1);
		play.Do("wait 30");
		Assert.True(Play.Game.GameWinBool && Play.Drawn("MissionComplete"));
		Assert.Equal(2, PlayerPrefs.GetInt("RescueMissionCompleteNo"));
		play.Do(Tap.PanelNext, "wait 0.1");
		Assert.True(Play.Drawn("RescueStages") && Play.Label("S T A G E  2"));
	}

	[Fact]
	public void ArcadeIsWonByKillingAllItsZombiesInTime()
	{
		using var play = Play.Level(2, 1);
		KillTheThreeZombies(play);
		Assert.True(Play.Game.GameWinBool && Play.Drawn("MissionComplete"));
		Assert.Equal(2, PlayerPrefs.GetInt("ArcadeMissionCompleteNo"));
	}

	[Fact]
	public void ArcadeIsLostWhenTheClockRunsOutWithZombiesLeftAndReplayOrHomeFollow()
	{
		using var play = Play.Level(2, 1);
		play.Do("wait 7");
		Assert.Equal(0, GameController.health);
		Assert.True(Play.Drawn("GameOver") && Play.Label("$ 0"));
		play.Do(Tap.PanelNext, "wait 0.1");
		Assert.Equal(21, Application.loadedLevel);
		Assert.False(Play.Drawn("GameOver"));
		play.Do("wait 7", Tap.PanelHome, "wait 0.1");
		Assert.True(Play.Drawn("MainMenue"));
		play.Do("wait 0.9", Tap.SurvivalTile, "wait 1.1");
		Assert.False(Play.Drawn("ArcadeStages"));
		play.Do(Tap.Start, "wait 1.2");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void AZombiesAttackCanTakeTheLastHealth()
	{
		using var play = Play.Level(2, 3);
		play.Do("wait 9");
		Assert.True(Play.Game.GameTime > 0);
		Assert.Equal(0, GameController.health);
		Assert.True(Play.Drawn("GameOver"));
	}

	[Fact]
	public void RunningOutOfCoinsBulletsMedicationAndGrenadesGivesTheBonus()
	{
		using var play = Play.Level(0, 1);
		var game = Play.Game;
		play.Do("wait 0.2", Tap.Grenade, "wait 1", "hold 1245 495 8.5", Tap.Reload, "hold 1245 495 8.5", "wait 0.4", Tap.Madication);
		Assert.Equal((0, 0, 100), (game.GrenadeCounter, game.MadicationCounter, game.TotalReward));
		play.Do(Tap.Reload, "hold 1245 495 8.5", Tap.Reload, "hold 1245 495 8.5");
		Assert.Equal(90, game.TotalReward);
		Assert.True(Play.Label("$90 Bonus"));
	}

	[Fact]
	public void HoldingPauseByTouchForLongShowsTheCredits()
	{
		using var play = Play.Level(0, 1);
		play.Do("touch 1300 36 149");
		Assert.DoesNotContain(GUI.drawn, d => d.text.StartsWith("Game Developed By"));
		play.Do("touch 1300 36 1.1");
		Assert.Contains(GUI.drawn, d => d.text.StartsWith("Game Developed By"));
	}
}
