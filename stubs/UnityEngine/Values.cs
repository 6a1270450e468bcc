// Stand-in for the Unity engine (UnityEngine), written for this project: the value types and static
// services the game's scripts use, kept in memory for one run.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 down { get { return new Vector3 (0, -1, 0); } }
		public static Vector3 left { get { return new Vector3 (-1, 0, 0); } }
		public static Vector3 back { get { return new Vector3 (0, 0, -1); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }

		internal static Vector3 Scale (Vector3 a, Vector3 b) { return new Vector3 (a.x * b.x, a.y * b.y, a.z * b.z); }
		internal static Vector3 Divide (Vector3 a, Vector3 b) { return new Vector3 (a.x / b.x, a.y / b.y, a.z / b.z); }

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color (1, 1, 1, 1); } }
	}

	public enum KeyCode { None = 0, Escape = 27 }

	// The pointer and keys that the host gives through Engine.
	public static class Input
	{
		public static Vector3 mousePosition { get; internal set; }

		public static bool GetKey (KeyCode key)
		{
			return Engine.keys.Contains (key);
		}
	}

	public static class Cursor
	{
		public static bool visible { get; set; } = true;
	}

	// Opens nothing: Engine keeps the addresses asked for and whether the game asked to quit.
	public static class Application
	{
		public static void OpenURL (string url)
		{
			Engine.OpenedUrls.Add (url);
		}

		public static void Quit ()
		{
			Engine.QuitRequested = true;
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Only integers are stored, in this dictionary, and they are lost when the process ends,
		/// unlike Unity, which keeps PlayerPrefs on disk between runs and also stores floats and
		/// strings.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
		}
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random ();

		// The upper bound is left out.
		public static int Range (int min, int max)
		{
			return source.Next (min, max);
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Debug
	{
		/// <summary>
		/// Messages are written straight to the console with no stack trace, where Unity sends them
		/// to its own log.
		/// </summary>
		public static void Log (object message) { Console.WriteLine (message); }
		public static void LogWarning (object message) { Console.WriteLine ("warning: " + message); }
		public static void LogError (object message) { Console.WriteLine ("error: " + message); }
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent (Type requiredComponent)
		{
			type = requiredComponent;
		}
	}
}
