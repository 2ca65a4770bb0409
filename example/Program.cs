// The host's part, played by a console program: it builds the scenes, runs the frames, takes one typed
// command a line and prints what the game logs, each level load, opened address, ad and the quit.
using System;
using System.Globalization;
using UnityEngine;

public static class Host
{
	public const int Width = 1366, Height = 597;
	public const float FrameTime = 0.02f;
	public const string Help = "Commands: tap X Y, hold X Y SECONDS, touch X Y SECONDS, key Escape, wait SECONDS, aim NAME, show";

	public static void Main()
	{
		Setup();
		Start();
		for (string line; Application.isPlaying && (line = Console.ReadLine()) != null;)
		{
			if (Console.IsInputRedirected)
				Console.WriteLine("> " + line);
			try
			{
				Do(line);
			}
			catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
			{
				Console.WriteLine(Help);
			}
		}
		if (!Application.isPlaying)
			Console.WriteLine("Quit");
	}

	// Before the first scene is built: the scripts read the screen's size and the frame time.
	public static void Setup()
	{
		Screen.width = Width;
		Screen.height = Height;
		Time.deltaTime = FrameTime;
		Engine.SceneBuilder = Scenes.Build;
	}

	public static void Start()
	{
		Application.LoadLevel(0);
		Engine.Frame();
	}

	public static void Do(string line)
	{
		string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float Number(int i) => float.Parse(word[i], CultureInfo.InvariantCulture);
		switch (word.Length == 0 ? "" : word[0])
		{
			case "":
				break;
			case "tap":
				Run(1, () => Input.pointer = new Vector2(Number(1), Number(2)), true);
				break;
			case "hold":
				Run(Frames(Number(3)), () => Input.pointer = new Vector2(Number(1), Number(2)), true);
				break;
			case "touch":
				Run(Frames(Number(3)), () => Input.touches.Add(new Touch { position = new Vector2(Number(1), Height - Number(2)) }));
				break;
			case "key":
				Run(1, () => Input.keys.Add(Enum.Parse<KeyCode>(word[1], true)));
				break;
			case "wait":
				Run(Frames(Number(1)), () => { });
				break;
			case "aim":
				Aim(word[1]);
				break;
			case "show":
				GUI.drawn.ForEach(Console.WriteLine);
				break;
			default:
				Console.WriteLine(Help);
				break;
		}
	}

	static int Frames(float seconds) => Math.Max(1, (int)Math.Round(seconds / FrameTime));

	// Runs frames with the input set before each; the pointer is let go in the last one.
	static void Run(int frames, Action input, bool release = false)
	{
		for (int i = 0; i < frames && Application.isPlaying; i++)
		{
			input();
			Input.released = release && i == frames - 1;
			Engine.Frame();
		}
	}

	// Turns the camera, as the player turns the phone, until GameController's aim ray (through the view's
	// point 0.35, 0.47) meets the centre of the object's collider.
	static void Aim(string name)
	{
		GameObject target = GameObject.Find(name), camera = GameObject.Find("Main Camera");
		if (target == null || camera == null)
		{
			Console.WriteLine("Nothing to aim at: " + name);
			return;
		}
		Vector3 center = target.collider is BoxCollider box ? box.center : target.collider is CapsuleCollider capsule ? capsule.center : Vector3.zero;
		Vector3 point = target.transform.position + target.transform.rotation * center;
		camera.transform.rotation = Quaternion.identity;
		Vector3 aim = camera.camera.ViewportPointToRay(new Vector3(0.35f, 0.47f)).direction;
		camera.transform.rotation = Quaternion.LookRotation(point - camera.transform.position) * Quaternion.Inverse(Quaternion.LookRotation(aim));
	}
}
