// Stand-in for the Unity engine, which can't be had here: only the types and members that src/ and
// the host call, with no renderer, audio device or collision detection behind them. The host
// (host/Host.cs) builds the scenes and runs the frames on these types.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 left { get { return new Vector3 (-1, 0, 0); } }
		public static Vector3 right { get { return new Vector3 (1, 0, 0); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }

		public override string ToString ()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf
	{
		public static float Lerp (float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp (t, 0, 1);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}

	public static class Time
	{
		// The frame's own time; deltaTime scales it, so it is 0 while paused.
		public static float frame = 1 / 60f;
		public static float timeScale = 1;
		public static float deltaTime { get { return frame * timeScale; } }
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public enum TouchPhase { Began, Ended }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	// The host sets what the player does in a frame and clears it when the frame ends.
	public static class Input
	{
		public static string keyUp;
		public static KeyCode keyDown;
		public static bool mouseDown;
		public static Touch[] touches = new Touch[0];

		public static bool GetKeyUp (string name) { return name == keyUp; }
		public static bool GetKeyDown (KeyCode key) { return key == keyDown; }
		public static bool GetMouseButtonDown (int button) { return button == 0 && mouseDown; }
	}

	public enum ScreenOrientation { LandscapeLeft, LandscapeRight }

	public static class Screen
	{
		public static int width = 1024, height = 650;
		public static ScreenOrientation orientation;
	}

	public static class Physics
	{
		public static Vector3 gravity;
	}

	public static class Application
	{
		// The scene asked for in this frame, by index or name; the host loads it when the frame ends.
		public static object level;
		public static bool quit;

		public static void LoadLevel (int index) { level = index; }
		public static void LoadLevel (string name) { level = name; }
		public static void OpenURL (string url) { Console.WriteLine ("open " + url); }

		public static void Quit ()
		{
			Console.WriteLine ("quit");
			quit = true;
		}
	}

	// Integers in a small file beside the program, so that they outlive a restart of the game.
	public static class PlayerPrefs
	{
		static readonly string file = Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt");

		static Dictionary<string, int> Read ()
		{
			Dictionary<string, int> prefs = new Dictionary<string, int> ();
			if (File.Exists (file))
				foreach (string line in File.ReadAllLines (file)) {
					string[] pair = line.Split (' ');
					prefs [pair [0]] = int.Parse (pair [1]);
				}
			return prefs;
		}

		public static int GetInt (string key)
		{
			int value;
			return Read ().TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			Dictionary<string, int> prefs = Read ();
			prefs [key] = value;
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, int> pref in prefs)
				lines.Add (pref.Key + " " + pref.Value);
			File.WriteAllLines (file, lines);
		}
	}

	public class Texture
	{
	}

	public class GUIStyle
	{
	}

	public static class GUI
	{
		public static void Label (Rect position, Texture image)
		{
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		Vector3 angles;

		// Read back in 0..360 each.
		public Vector3 eulerAngles {
			get { return angles; }
			set { angles = new Vector3 (Wrap (value.x), Wrap (value.y), Wrap (value.z)); }
		}

		static float Wrap (float angle)
		{
			angle %= 360;
			return angle < 0 ? angle + 360 : angle;
		}

		// Moves in the object's own space, turned by its z angle.
		public void Translate (Vector3 v)
		{
			double a = angles.z * Math.PI / 180;
			position = position + new Vector3 ((float)(v.x * Math.Cos (a) - v.y * Math.Sin (a)), (float)(v.x * Math.Sin (a) + v.y * Math.Cos (a)), v.z);
		}
	}

	public class GameObject
	{
		// The objects of the scene that runs.
		public static List<GameObject> live = new List<GameObject> ();

		public string name;
		public Transform transform = new Transform ();
		public List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			live.Add (this);
		}

		public void AddComponent (Component component)
		{
			component.gameObject = this;
			components.Add (component);
		}

		public Component GetComponent (Type type)
		{
			return components.Find (type.IsInstanceOfType);
		}

		public static GameObject Find (string name)
		{
			return live.Find (o => o.name == name);
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public string name { get { return gameObject.name; } }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return (AudioSource)GetComponent (typeof(AudioSource)); } }
		public Rigidbody rigidbody { get { return (Rigidbody)GetComponent (typeof(Rigidbody)); } }
		public Camera camera { get { return (Camera)GetComponent (typeof(Camera)); } }
		public GUITexture guiTexture { get { return (GUITexture)GetComponent (typeof(GUITexture)); } }

		public Component GetComponent (Type type)
		{
			return gameObject.GetComponent (type);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		// Set by the host once the script's Start has run.
		public bool started;

		public static void print (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class Camera : Behaviour
	{
		public float aspect;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;

		public void Play ()
		{
			Console.WriteLine (name + " plays at volume " + volume);
		}
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		// Its rectangle is its position as a fraction of the screen, plus pixelInset, on or off.
		public bool HitTest (Vector2 point)
		{
			float x = transform.position.x * Screen.width + pixelInset.x;
			float y = transform.position.y * Screen.height + pixelInset.y;
			return point.x >= x && point.x < x + pixelInset.width && point.y >= y && point.y < y + pixelInset.height;
		}
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public Vector3 velocity;
		public Vector3 angularVelocity;
		// The forces added since the last physics step.
		public Vector3 force;

		public void AddForce (Vector3 f)
		{
			force = force + f;
		}

		public void AddForce (float x, float y, float z)
		{
			AddForce (new Vector3 (x, y, z));
		}
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public Collider collider;
	}
}
