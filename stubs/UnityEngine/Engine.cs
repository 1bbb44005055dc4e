// Engine stand-in, not the engine: values, the engine's services and the built-in components that
// the scripts call. What the engine would set each frame (the key pressed, the frame time) the host sets.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf
	{
		public static float Abs(float f)
		{
			return Math.Abs(f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			GameObject.UnloadScene();
		}
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		/// <summary>
		/// The key pressed this frame; the host sets it.
		/// </summary>
		public static KeyCode keyDown = KeyCode.None;

		public static bool GetKeyDown(KeyCode key)
		{
			return key == keyDown;
		}
	}

	public static class Time
	{
		/// <summary>
		/// The frame's length in seconds; the host sets it.
		/// </summary>
		public static float deltaTime;
	}

	public class Animator : Behaviour
	{
		/// <summary>
		/// The last trigger set, kept so that it can be read back.
		/// </summary>
		public string trigger { get; private set; }

		public void SetTrigger(string name)
		{
			trigger = name;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}
}
