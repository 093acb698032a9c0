// Stands in for the Unity engine: only the members that src/ calls. It draws and plays nothing; each call prints a line saying what and where.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public enum FontStyle { Bold }
	public enum ForceMode { Impulse }

	public record struct Vector3(float x, float y, float z)
	{
		/// <summary>
		/// A zero vector gives NaN here, unlike Unity, which returns a zero vector when it is too
		/// short to normalize.
		/// </summary>
		public Vector3 normalized => this * (1 / MathF.Sqrt(x * x + y * y + z * z));
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public record struct Rect(float x, float y, float width, float height)
	{
		public override string ToString() => $"({x}, {y}, {width}, {height})";
	}

	public class Object
	{
		public string name;
		public static void DontDestroyOnLoad(Object target) => Console.WriteLine("Kept across levels: " + target.GetType().Name);
	}

	public class Texture : Object { public int width, height; }
	public class AudioClip : Object { }

	public class MonoBehaviour : Object
	{
		// Calls a private message such as Start or OnCollisionEnter by name, as the engine does.
		public void SendMessage(string methodName, object value) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value == null ? null : new[] { value });
	}

	public class AudioSource : Object
	{
		bool muted;
		public bool mute { get => muted; set => Console.WriteLine("Music mute: " + (muted = value)); }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("Played " + clip.name + " at " + position);
	}

	public class Transform { public Vector3 position; }
	public class Collider { public string tag; }
	public class Rigidbody { public void AddForce(Vector3 force, ForceMode mode) => Console.WriteLine("Force " + force + " " + mode); }
	public class Collision { public Collider collider; public Transform transform; public Rigidbody rigidbody; }
	public class GUIStyle { public int fontSize; public FontStyle fontStyle; }

	public static class GUI
	{
		// The label of the button clicked in this frame.
		public static string clicked;
		public static void DrawTexture(Rect position, Texture image) => Console.WriteLine("Texture " + image.name + " at " + position);
		public static void Label(Rect position, string text, GUIStyle style) => Console.WriteLine($"Label '{text}' {style.fontSize} {style.fontStyle} at {position}");
		public static void TextArea(Rect position, string text) => Console.WriteLine("Text '" + text.Replace("\n", " | ") + "' at " + position);
		/// <summary>
		/// True when the text equals GUI.clicked, not on a mouse click as in Unity.
		/// </summary>
		public static bool Button(Rect position, string text) { Console.WriteLine("Button '" + text + "' at " + position); return text == clicked; }
	}

	/// <summary>
	/// Writable fields here; Unity's screen sizes are read-only.
	/// </summary>
	public static class Screen { public static int width = 800, height = 600; }

	public static class PlayerPrefs
	{
		/// <summary>
		/// Held in memory only, unlike Unity, which saves these values to disk.
		/// </summary>
		static Dictionary<string, int> values = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue) => values.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => values[key] = value;
	}

	public static class Application
	{
		public static void LoadLevel(string name) => Console.WriteLine("Loaded level " + name);
		public static void OpenURL(string url) => Console.WriteLine("Opened URL " + url);
	}

	public static class Resources
	{
		// A Texture for src/Resources/PATH.png, sized from its PNG header; an AudioClip for PATH.wav; else null.
		public static Object Load(string path)
		{
			string file = AppContext.BaseDirectory + "Resources/" + path;
			if (File.Exists(file + ".png"))
			{
				byte[] png = File.ReadAllBytes(file + ".png");
				return new Texture { name = path, width = png[18] << 8 | png[19], height = png[22] << 8 | png[23] };
			}
			return File.Exists(file + ".wav") ? new AudioClip { name = path } : null;
		}
	}
}
