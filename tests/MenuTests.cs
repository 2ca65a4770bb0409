/*
 * Drives scene 0 through Play, which puts every script's static fields back, clears PlayerPrefs,
 * captures console output and then feeds typed commands (tap at GUI points, wait seconds, key,
 * hold) to the host. Each test then checks the textures and labels drawn in the last frame,
 * PlayerPrefs values, component fields and the lines the host printed for URLs, ads and quitting.
 * The tests share static state, so they rely on Play's reset and on tests not running in parallel.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The main menu, the stage screen and the store (scene 0).
public class MenuTests
{
	[Fact]
	public void MainMenuShowsItsTilesButtonsIconsAndTheCoinsTheStoreSaved()
	{
		using var play = new Play("wait 0.3");
		foreach (string texture in new[] { "MainMenue", "SurvivalTile", "ArcadeTile", "RescueTile", "MoreGames", "RateUs", "StoreButton", "Upgrade", "CompanyGame", "SoundOn", "MusicOn" })
			Assert.True(Play.Drawn(texture), texture);
		// PlayerPrefs were just cleared, yet the menu shows 100 coins; the store tests below start
		// from that same 100.
		Assert.True(Play.Label("100"));
	}

	[Theory]
	[InlineData(Tap.SurvivalTile, "SurvivalStages", "S T A G E  1", "3")]
	[InlineData(Tap.ArcadeTile, "ArcadeStages", "S T A G E  1", "7sec")]
	[InlineData(Tap.RescueTile, "RescueStages", "S T A G E  1", "30sec")]
	public void EachModeTileOpensItsStageScreenWithTheStagesTargetAndReward(string tile, string screen, string stage, string target)
	{
		// The tap alone does not switch screens: the stage screen is still absent 0.4 s after the
		// tap and is drawn by 1.1 s after it.
		using var play = new Play("wait 0.3", tile, "wait 0.4");
		Assert.False(Play.Drawn(screen));
		play.Do("wait 0.7");
		// Stage 1 shows its mode's target (3 in Survival, 7sec in Arcade, 30sec in Rescue) and a
		// reward of $ 100.
		Assert.True(Play.Drawn(screen) && Play.Label(stage) && Play.Label(target) && Play.Label("$ 100"));
		Assert.False(Play.Drawn("MainMenue"));
	}

	[Fact]
	public void NextStageSavedOpensTheSurvivalScreenByItself()
	{
		using var play = new Play();
		// Set after the host has started but before any frame has run, so the menu sees the flag
		// on its first update.
		PlayerPrefs.SetInt("NextStage", 1);
		play.Do("wait 1.5");
		Assert.True(Play.Drawn("SurvivalStages"));
		// The menu writes 0 back once it has followed the flag, so a later visit opens the main
		// menu instead.
		Assert.Equal(0, PlayerPrefs.GetInt("NextStage"));
	}

	[Fact]
	public void SoundAndMusicTogglesSwitchTheIconsAndTheVolumes()
	{
		// Sound drives the Extra object's audio source and Music drives the Music object's; a
		// second tap on each restores both icons and sets the volumes back to 1.
		using var play = new Play("wait 0.3", Tap.Sound, "wait 0.6", Tap.Music, "wait 0.1");
		Assert.True(Play.Drawn("SoundOff") && Play.Drawn("MusicOff"));
		Assert.Equal((0f, 0f), (Play.Find("Extra").audio.volume, Play.Find("Music").audio.volume));
		play.Do(Tap.Sound, "wait 0.6", Tap.Music, "wait 0.1");
		Assert.True(Play.Drawn("SoundOn") && Play.Drawn("MusicOn"));
		Assert.Equal((1f, 1f), (Play.Find("Extra").audio.volume, Play.Find("Music").audio.volume));
	}

	[Fact]
	public void MoreGamesRateUsAndTheCompanyGameOpenTheirStorePages()
	{
		// Each button waits 1.1 s before the next tap; the host prints every opened URL, and the
		// three pages are checked only for presence, not order.
		using var play = new Play("wait 0.3", Tap.MoreGames, "wait 1.1", Tap.RateUs, "wait 1.1", Tap.CompanyGame, "wait 0.1");
		Assert.Contains("Open URL: https://play.google.com/store/apps/developer?id=DralaVex", play.Output);
		Assert.Contains("Open URL: https://play.google.com/store/apps/details?id=com.dralavex.zombie.world.assault", play.Output);
		Assert.Contains("Open URL: https://play.google.com/store/apps/details?id=com.dralavex.archery.masters.hd", play.Output);
	}

	[Theory]
	[InlineData(Tap.StoreButton)]
	[InlineData(Tap.Upgrade)]
	public void StoreAndUpgradeOpenTheStoreWithItsAds(string button)
	{
		// Both buttons lead to the same store, which hides the main menu and logs both a banner
		// and an interstitial ad.
		using var play = new Play("wait 0.3", button, "wait 1.1");
		Assert.True(Play.Drawn("Store"));
		Assert.False(Play.Drawn("MainMenue"));
		Assert.Contains("Ad: MIRETRA banner shown", play.Output);
		Assert.Contains("Ad: MIRETRA interstitial shown", play.Output);
	}

	[Fact]
	public void EscapeOnTheMainMenuQuits()
	{
		using var play = new Play("wait 0.3", "key Escape");
		Assert.False(Application.isPlaying);
	}

	[Fact]
	public void TheStartAnswersAMistypedCommandWithItsHelpAndGoesOn()
	{
		using var play = new Play();
		// Four lines are malformed: a tap with one coordinate, a wait that is not a number, an
		// unknown key and an aim with no target.
		Console.SetIn(new StringReader("tap 5\nwait soon\nkey Escap\naim\nwait 0.3\nkey Escape\n"));
		Host.Main();
		// Splitting on the help text gives one more piece than it has occurrences, so 4 means each
		// bad line got one answer and the later lines still ran.
		Assert.Equal(4, play.Output.Split(Host.Help).Length - 1);
		Assert.False(Application.isPlaying);
	}

	[Fact]
	public void NextAndPreviousStepTheStageWithinOneToTen()
	{
		// Previous on stage 1 followed by a long hold on Next leaves the arcade stage at 10, not
		// past it, and a long hold on Previous brings it down to 1 and no lower.
		using var play = new Play("wait 0.3", Tap.ArcadeTile, "wait 0.6", Tap.Previous, "hold 1231 340 13");
		Assert.Equal(10, Survival.NextCountArcade);
		// Stage 10 of Arcade asks for 12 and 25sec and pays $ 1000.
		Assert.True(Play.Label("S T A G E  10") && Play.Label("12") && Play.Label("25sec") && Play.Label("$ 1000"));
		play.Do("hold 130 340 13");
		Assert.Equal(1, Survival.NextCountArcade);
	}

	[Fact]
	public void AStagePastTheLastCompletedShowsTheLock()
	{
		using var play = new Play();
		// With 2 completed, stage 2 stays open and stage 3 is the first to show the lock.
		PlayerPrefs.SetInt("MissionCompleteNo", 2);
		play.Do("wait 0.3", Tap.SurvivalTile, "wait 1.1", Tap.Next, "wait 1");
		Assert.False(Play.Drawn("Lock"));
		play.Do(Tap.Next, "wait 1");
		Assert.True(Play.Drawn("Lock"));
	}

	[Theory]
	[InlineData(Tap.SurvivalTile, 0)]
	[InlineData(Tap.RescueTile, 10)]
	[InlineData(Tap.ArcadeTile, 20)]
	public void StartSavesProgressAndLoadsTheStageButNotALockedOne(string tile, int firstLevel)
	{
		using var play = new Play();
		foreach (string completed in new[] { "MissionCompleteNo", "RescueMissionCompleteNo", "ArcadeMissionCompleteNo" })
			PlayerPrefs.SetInt(completed, 3);
		// With 3 completed in every mode, three Nexts reach stage 4, which is locked, so Start
		// loads nothing and scene 0 stays.
		play.Do("wait 0.3", tile, "wait 1.1", Tap.Next, "wait 1", Tap.Next, "wait 1", Tap.Next, "wait 1", Tap.Start, "wait 1.1");
		Assert.Equal(0, Application.loadedLevel);
		Assert.True(Play.Drawn("Lock"));
		// Only Arcade prints this line when Start is refused.
		Assert.Equal(firstLevel == 20, play.Output.Contains("Arcade not start"));
		Assert.DoesNotContain("Start Here", play.Output);

		play.Do(Tap.Previous, "wait 1", Tap.Start, "wait 1.1");
		// Stage 3 loads level 3 in Survival, 13 in Rescue and 23 in Arcade; firstLevel / 10 also
		// picks the mode's key that saves the stage.
		Assert.Equal(firstLevel + 3, Application.loadedLevel);
		Assert.Contains("Ad: MIRETRA banner hidden", play.Output);
		Assert.Equal(3, PlayerPrefs.GetInt(new[] { "village", "Rescuevillage", "Arcadevillage" }[firstLevel / 10]));
	}

	[Theory]
	[InlineData(Tap.Home)]
	[InlineData("key Escape")]
	public void HomeAndEscapeGoBackToTheMainMenuWithTheStageReset(string command)
	{
		// The stage screen lingers 0.5 s after Home or Escape and is gone by 1.1 s; Escape here
		// goes back instead of quitting.
		using var play = new Play("wait 0.3", Tap.SurvivalTile, "wait 1.1", Tap.Next, "wait 1", command, "wait 0.5");
		Assert.True(Play.Drawn("SurvivalStages"));
		play.Do("wait 0.6");
		Assert.True(Play.Drawn("MainMenue"));
		Assert.False(Play.Drawn("SurvivalStages"));
		// Going home resets the Survival stage that Next had raised to 2.
		Assert.Equal(1, Survival.NextCount);
		Assert.True(Application.isPlaying);
		Assert.Contains("Ad: MIRETRA interstitial shown", play.Output);
	}

	[Fact]
	public void BuyingChangesCountsAndCoinsUntilTheCoinsRunShort()
	{
		// From 100 coins a grenade costs 50, raises the count to 2 and plays the Cash clip.
		using var play = new Play("wait 0.3", Tap.StoreButton, "wait 1.1", Tap.BuyGrenade, "wait 1.1");
		var store = Play.Find("Extra").GetComponent<MenueStore>();
		Assert.Equal((2, 50), (store.GrenadeQuantityCounter, store.PocketRewardCounter));
		Assert.Equal("Cash", Play.Find("Extra").audio.played.name);
		play.Do(Tap.BuyMadication, "wait 1.1");
		Assert.Equal((2, 0), (store.MadicationQuantityCounter, store.PocketRewardCounter));
		// At 0 coins the bullets purchase is refused with No Credit and the Click clip, leaving
		// every count as it was.
		play.Do(Tap.BuyBullets, "wait 1.1");
		Assert.True(Play.Label("No Credit"));
		Assert.Equal("Click", Play.Find("Extra").audio.played.name);
		Assert.Equal((25, 2, 2, 0), (store.BulletsQuantityCounter, store.GrenadeQuantityCounter, store.MadicationQuantityCounter, store.PocketRewardCounter));
	}

	[Theory]
	[InlineData(Tap.Back)]
	[InlineData("key Escape")]
	public void LeavingTheStoreSavesWhatWasBoughtForTheLevelsAndGetsBackWhatTheyLeft(string command)
	{
		// Bullets cost 40 of the 100 coins, so the menu shows 60 after leaving the store either
		// way.
		using var play = new Play("wait 0.3", Tap.StoreButton, "wait 1.1", Tap.BuyBullets, "wait 1.1", command, "wait 1.1");
		Assert.True(Play.Drawn("MainMenue") && Play.Label("60"));
		Assert.True(Application.isPlaying);
		play.Do(Tap.SurvivalTile, "wait 1.1", Tap.Start, "wait 1.2");
		// The level starts with the store's 60 coins, 25 bullets and 50 available.
		Assert.Equal((60, 25, 50), (Play.Game.TotalReward, Play.Game.UsedBulletsCounter, Play.Game.AwailableBullets));

		play.Do("wait 0.1", Tap.Grenade, "wait 0.1", Tap.Pause, Tap.PauseHome, "wait 0.1");
		var store = Play.Find("Extra").GetComponent<MenueStore>();
		// Back through the pause menu, the store holds what the level left: no grenade after one
		// was thrown, 60 coins and 50 bullets.
		Assert.Equal((0, 60, 50), (store.GrenadeQuantityCounter, store.PocketRewardCounter, store.BulletsQuantityCounter));
	}
}
