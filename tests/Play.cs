using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A fresh run of the example program: the scenes as it builds them, driven by its typed commands.
// The scripts keep their state in static fields, so each run first puts them back as they were at the start.
public sealed class Play : IDisposable
{
	/// <summary>
	/// Every writable static field, with its value from before any run.
	/// </summary>
	static readonly (FieldInfo field, object value)[] Statics;

	static Play()
	{
		// Setup runs before the snapshot, so a run restores the state as it was after setup.
		Host.Setup();
		Statics = new[] { typeof(GameController).Assembly, typeof(Engine).Assembly }
			.SelectMany(assembly => assembly.GetTypes()).Where(type => !type.ContainsGenericParameters)
			.SelectMany(type =>
			{
				// Runs each static initialiser first, so the snapshot holds initialised values and
				// not defaults.
				RuntimeHelpers.RunClassConstructor(type.TypeHandle);
				return type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
			})
			.Where(field => !field.IsInitOnly && !field.IsLiteral).Select(field => (field, field.GetValue(null))).ToArray();
	}

	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	public Play(params string[] commands)
	{
		// Restored before prefs are cleared and the program starts, so a run does not depend on
		// test order. Tests run one at a time because statics, prefs and the console are shared.
		foreach (var (field, value) in Statics)
			field.SetValue(null, value);
		// Tests may set prefs after construction. They take effect because no frame has run until
		// the first Do.
		PlayerPrefs.DeleteAll();
		Console.SetOut(output);
		Host.Start();
		Do(commands);
	}

	public string Output => output.ToString();

	public void Do(params string[] commands)
	{
		foreach (string command in commands)
			Host.Do(command);
	}

	// Each shot waits out GameController's 0.3 s between shots, aimed anew at the walking zombie.
	public void Shoot(string target, int shots)
	{
		// 0.32 s is just over the 0.3 s gap, so no shot is refused.
		for (int i = 0; i < shots; i++)
			Do("aim " + target, Tap.Fire, "wait 0.32");
	}

	// The body keeps its place for the next half second.
	public void LiesStill(Transform body)
	{
		Vector3 at = body.position;
		for (int i = 0; i < 5; i++)
		{
			Do("wait 0.1");
			Assert.Equal(at, body.position);
		}
	}

	public void Dispose()
	{
		Console.SetOut(console);
		// Any exception written to the captured output fails the test when the run is disposed.
		Assert.DoesNotContain("Exception", Output);
	}

	// From the main menu, through the mode's stage screen, into the stage's level (0 Survival, 1 Rescue, 2 Arcade).
	// Stages past the first are unlocked for it, as a player who had won them would have.
	public static Play Level(int mode, int stage)
	{
		var play = new Play();
		if (stage > 1)
			foreach (string completed in new[] { "MissionCompleteNo", "RescueMissionCompleteNo", "ArcadeMissionCompleteNo" })
				PlayerPrefs.SetInt(completed, 10);
		play.Do("wait 0.3", new[] { Tap.SurvivalTile, Tap.RescueTile, Tap.ArcadeTile }[mode], "wait 1.1");
		for (int i = 1; i < stage; i++)
			play.Do(Tap.Next, "wait 1");
		play.Do(Tap.Start, "wait 1.1");
		return play;
	}

	/// <summary>
	/// On the 1366-wide screen this is about 207.
	/// </summary>
	public static float FullHealth => Screen.width / 6.599034f;
	public static GameController Game => Find("Main Camera").GetComponent<GameController>();
	public static GameObject Find(string name) => GameObject.Find(name);
	public static bool Drawn(string texture) => GUI.drawn.Any(d => d.kind == "texture" && d.text == texture);
	public static bool Label(string text) => GUI.drawn.Any(d => d.kind == "label" && d.text == text);
}

// The buttons' centres in GUI points on the example's 1366 x 597 screen.
public static class Tap
{
	public const string SurvivalTile = "tap 810 250", ArcadeTile = "tap 1211 250", RescueTile = "tap 1010 414", MoreGames = "tap 243 370",
		RateUs = "tap 243 440", StoreButton = "tap 243 300", CompanyGame = "tap 243 510", Sound = "tap 95 35", Music = "tap 265 35", Upgrade = "tap 1151 35";
	public const string Next = "tap 1231 340", Previous = "tap 130 340", Home = "tap 325 472", Start = "tap 1036 472";
	public const string Back = "tap 85 40", BuyGrenade = "tap 1151 210", BuyMadication = "tap 1151 345", BuyBullets = "tap 1151 480";
	public const string Fire = "tap 1245 495", Reload = "tap 1300 335", Madication = "tap 1150 36", Grenade = "tap 1030 555", Pause = "tap 1300 36";
	public const string Resume = "tap 700 270", PauseHome = "tap 700 370", PauseSound = "tap 610 470", PauseMusic = "tap 790 470";
	public const string PanelHome = "tap 530 530", PanelNext = "tap 840 530", BigZombieCard = "tap 700 300";
}
