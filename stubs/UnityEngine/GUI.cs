// Stand-in for the Unity engine: immediate-mode GUI (each draw recorded for the host to print), input,
// and blank placeholders for textures, sounds and animations.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { Escape = 27 }

	public enum ScaleMode { ScaleAndCrop = 1 }

	public class Texture : Object
	{
		public Texture(string name) { this.name = name; }
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public sealed class AudioSource : Component
	{
		public float volume = 1;
		public float pitch = 1;
		public AudioClip played;

		public void PlayOneShot(AudioClip clip, float volumeScale) => played = clip;
	}

	public sealed class Animation : Component
	{
		string clip;

		public void Play(string animation) => clip = animation;
		public bool IsPlaying(string name) => clip == name;
	}

	public class GUIStyle
	{
		public int fontSize;
		public GUIStyle() { }
		public GUIStyle(GUIStyle other) { fontSize = other.fontSize; }
		public static implicit operator GUIStyle(string str) => new GUIStyle();
	}

	public struct Touch
	{
		public Vector2 position;
	}

	// What the host sets before a frame; cleared when the frame ends.
	public static class Input
	{
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static readonly List<Touch> touches = new List<Touch>();

		// The pointer held down this frame, in GUI points (top left origin), and whether it is let go in this frame.
		public static Vector2? pointer;
		public static bool released;

		public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
		public static bool GetKeyDown(string name) => keys.Any(k => k.ToString().Equals(name, StringComparison.OrdinalIgnoreCase));
		public static int touchCount => touches.Count;
		public static Touch GetTouch(int index) => touches[index];

		internal static void Clear()
		{
			keys.Clear();
			touches.Clear();
			pointer = null;
			released = false;
		}
	}

	public static class GUI
	{
		public sealed record Drawing(string kind, string text, Rect rect)
		{
			public override string ToString() => kind == "label" ? $"label \"{text.Replace("\n", "\\n")}\" {rect}" : $"{kind} {text} {rect}";
		}

		// What OnGUI drew in the last frame.
		public static readonly List<Drawing> drawn = new List<Drawing>();

		public static void DrawTexture(Rect position, Texture image) => drawn.Add(new Drawing("texture", image?.name, position));
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) => DrawTexture(position, image);
		public static void Label(Rect position, string text, GUIStyle style) => drawn.Add(new Drawing("label", text, position));

		// Whether a button called in this frame has taken the pointer.
		internal static bool pointerTaken;

		// True in every frame that the pointer is held inside the button.
		public static bool RepeatButton(Rect position, string text, GUIStyle style) => Take(position);

		// True in the frame that the pointer is let go inside the button.
		public static bool Button(Rect position, string text, GUIStyle style) => Take(position) && Input.released;

		// As in Unity, the first button in a frame whose rect holds the pointer takes it; the ones after it get nothing.
		static bool Take(Rect position)
		{
			if (pointerTaken || !(Input.pointer is Vector2 p && position.Contains(p)))
				return false;
			return pointerTaken = true;
		}
	}
}
