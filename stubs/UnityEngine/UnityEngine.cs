// A stand-in for Unity's engine (UnityEngine), which cannot be had here: not Unity, only the members
// that the scripts, the host example and the tests call. It renders and plays nothing; it writes to
// standard output, one line each, what Unity would show or play, naming the game object.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	internal static class Show
	{
		public static void Line(string what)
		{
			Console.WriteLine(what.Replace("\n", "\\n"));
		}
	}

	public enum KeyCode
	{
		C,
		G,
		T
	}

	public class Object
	{
		public string name;
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	public class GUISkin
	{
	}

	public struct Matrix4x4
	{
	}

	public struct Color
	{
		public float a;

		public static Color black = new Color { a = 1f };
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ")";
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();

		public int layer;

		public Transform transform;

		private List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}

		public static GameObject Find(string name)
		{
			return scene.Find(found => found.name == name);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(typeof(T).IsInstanceOfType);
		}

		// Unity's way of calling Start, Update, OnGUI, OnMouseDown, OnMouseUp and OnTriggerEnter.
		public void SendMessage(string methodName)
		{
			// Only public parameterless methods are found here, unlike Unity, which also calls
			// private ones; a message that no component takes is dropped silently, where Unity's
			// SendMessage by default logs an error.
			foreach (Component component in components.ToArray())
				component.GetType().GetMethod(methodName, Type.EmptyTypes)?.Invoke(component, null);
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		private Vector3 place;

		public Vector3 eulerAngles;

		public Vector3 position
		{
			get { return place; }
			set
			{
				place = value;
				Show.Line(gameObject.name + ": position " + value);
			}
		}
	}

	// What Camera and Renderer share here: shown or hidden, written when that changes.
	public class Behaviour : Component
	{
		private bool on = true;

		public bool enabled
		{
			get { return on; }
			set
			{
				if (value != on)
					Show.Line(gameObject.name + ": " + GetType().Name.ToLower() + (value ? " on" : " off"));
				on = value;
			}
		}
	}

	public class Camera : Behaviour
	{
		/// <summary>
		/// This is a plain settable field that stays null until set, unlike Unity's read-only
		/// Camera.main, which looks up the first enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main;
	}

	public class Material
	{
		public Color color;

		internal string owner;

		public void SetTextureOffset(string name, Vector2 offset)
		{
			Show.Line(owner + ": " + name + " offset " + offset);
		}
	}

	public class Renderer : Behaviour
	{
		private Material made;

		public Material material
		{
			get { return made ?? (made = new Material { owner = gameObject.name }); }
		}
	}

	public class TextMesh : Component
	{
		private string shown;

		public string text
		{
			get { return shown; }
			set
			{
				if (value != shown)
					Show.Line(gameObject.name + ": text " + value);
				shown = value;
			}
		}
	}

	public class Animation : Component
	{
		public void CrossFade(string animation)
		{
			Show.Line(gameObject.name + ": animation " + animation);
		}
	}

	public class AudioSource : Component
	{
		public AudioClip clip;

		public void Play()
		{
			PlayOneShot(clip);
		}

		public void PlayOneShot(AudioClip clip)
		{
			Show.Line(gameObject.name + ": plays " + clip.name);
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Show.Line(gameObject.name + ": plays " + clip.name + " at " + volumeScale);
		}
	}

	public static class Input
	{
		// The key that the host put down in this frame.
		public static string keyDown;

		public static bool GetKeyDown(string name)
		{
			return name == keyDown;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return GetKeyDown(key.ToString().ToLower());
		}
	}

	public static class Time
	{
		public static float deltaTime, time;
	}

	public static class Screen
	{
		public static int width = 1280, height = 720;

		private static bool full, locked;

		public static bool fullScreen
		{
			get { return full; }
			// The change is shown at once, unlike Unity, which applies a full-screen switch only
			// when the current frame ends.
			set
			{
				full = value;
				Show.Line("Screen: full screen " + (value ? "on" : "off"));
			}
		}

		public static bool lockCursor
		{
			get { return locked; }
			set
			{
				locked = value;
				Show.Line("Screen: cursor " + (value ? "locked" : "unlocked"));
			}
		}
	}

	public static class Application
	{
		// Set by Quit; the host reads it and stops.
		public static bool quitting;

		public static void Quit()
		{
			quitting = true;
			Show.Line("Application: quit");
		}
	}

	public static class Random
	{
		private static System.Random draw = new System.Random();

		public static int Range(int min, int max)
		{
			return draw.Next(min, max);
		}
	}

	public static class Mathf
	{
		public static float Round(float f)
		{
			return (float)Math.Round(f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Show.Line(message.ToString());
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		// The button text that the host clicked in this frame.
		public static string clicked;

		public static GUISkin skin;

		public static Color color;

		public static Matrix4x4 matrix;

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Show.Line("GUI: window " + id);
			func(id);
			return clientRect;
		}

		public static void Label(Rect position, string text)
		{
			Show.Line("GUI: label " + text);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Show.Line("GUI: texture " + image.name);
		}

		/// <summary>
		/// This returns true for every button whose text equals clicked, wherever it is drawn,
		/// unlike Unity, which returns true only for the button the user clicked.
		/// </summary>
		public static bool Button(Rect position, string text)
		{
			Show.Line("GUI: button " + text);
			return text == clicked;
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			Show.Line("GUI: turn " + angle + " around " + pivotPoint);
		}
	}
}
