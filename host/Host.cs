// The start: a console host that does the engine's part. It builds the game's scenes in code,
// runs their frames at 60 a second and takes typed commands as the player's mouse, keys and touches.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Host
{
	// The build settings' scene list.
	static readonly string[] scenes = { "GUI", "test", "gameover", "test2", "test3" };

	public static void Main ()
	{
		// Floats joined into strings, as in Show and Vector3.ToString, are formatted under the
		// current culture, so this keeps the decimal point a dot on any machine locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Load (0);
		string line;
		// Quit is checked before each read, so a frame that calls Application.Quit ends the loop
		// without waiting for another line.
		while (!Application.quit && (line = Console.ReadLine ()) != null)
			Command (line);
	}

	/// <summary>
	/// Places the object at (x, y, 0) turned z degrees about the view axis, and adds components in
	/// the given order, which is the order that Each, clicks and Show visit them.
	/// </summary>
	static void Make (string name, float x, float y, float z, params Component[] parts)
	{
		GameObject o = new GameObject (name);
		o.transform.position = new Vector3 (x, y, 0);
		o.transform.eulerAngles = new Vector3 (0, 0, z);
		foreach (Component part in parts)
			o.AddComponent (part);
	}

	/// <summary>
	/// Any index other than 0 or 2 builds the shared play layout, so levels 1, 3 and 4 start alike.
	/// </summary>
	public static void Load (int level)
	{
		GameObject.live.Clear ();
		// Without this, the request that caused this load would be read again when the next frame
		// ends and reload the scene.
		Application.level = null;
		Console.WriteLine ("scene " + level + " " + scenes [level]);
		if (level == 0) {
			Make ("Camera", 0, 0, 0, new Camera2 (), new Camera ());
			Make ("Play", 26, 1, 0, new Play ());
			Make ("Rate", 26, -1, 0, new Rate ());
			Make ("Howtoplay", 0, 0, 90, new Howtoplay ());
			Make ("share", 0, 0, 0, new share ());
		} else if (level == 2) {
			Make ("Gui", 0, 0, 0, new Gui ());
			Make ("Retry", 0, 0, 0, new Button3 ());
			Make ("Menu", 0, 0, 0, new menu2 ());
		} else {
			Make ("Camera", 0, 0, 0, new Camre (), new Camera (), new AudioSource ());
			// Made before Bird, so that Bird.Start's timeScale 1 stands.
			Make ("start", 0, 6.29f, 0, new start ());
			Make ("Bird", 20, 3.8f, 270, new Bird (), new Bird2 (), new Rigidbody { isKinematic = true }, new AudioSource ());
			Make ("Button", 0, 0, 0, new Button ());
			Make ("Bar", 19.9f, 10, 0, new BarNew (), new AudioSource ());
			Make ("Bar2", 19.9f, 16.32f, 0, new BarNew (), new AudioSource ());
			Make ("Ground", 0, 0, 90, new Barrun ());
			Make ("Scene", 0, 0, 270, new Scene ());
			Make ("Scene2", 0, 0, 0, new Scene2 ());
			Make ("Cloud", 0, 0, 0, new Cloudclone ());
			Make ("Cloud2", 0, 0, 0, new Cloudeclone2 ());
			Make ("Score", 0, 0, 0, new score_update (), new TextMesh (), new Score { enabled = false }, new Score2 ());
			Make ("Best", 0, 0, 0, new Highscore { enabled = false }, new Highscore2 (), new TextMesh ());
			Make ("New", 30, 0, 0, new Gameovrt ());
			Make ("Tapcont", 30, 0, 0, new Tapcont ());
			Make ("Sound", 22.69f, 0, 0, new Sound ());
			Make ("Sound2", 26, 0, 0, new Sound2 ());
			// The inset is a 100 by 100 pixel square centred on the object's screen point, which
			// HitTest adds to its position.
			Make ("Share", 0, 0.5f, 0, new ShareControl (), new facebook (), new GUITexture { enabled = false, pixelInset = new Rect (-50, -50, 100, 100) });
			Make ("Snap", 0, 0, 0, new ShareButton (), new share_snap (), new GUITexture ());
			Make ("timer", 0, 0, 0, new timer ());
			Make ("Medal", 0, 0, 0, new Medel2 ());
		}
	}

	// Calls a script's message, such as Update, where its class has one.
	static void Send (Component script, string message, params object[] args)
	{
		MethodInfo method = script.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (method != null)
			method.Invoke (script, args);
	}

	/// <summary>
	/// Start is sent with started false, so each script gets it once. Update and OnGUI are sent
	/// with true, so they reach only scripts already started. ToArray snapshots both lists, so
	/// scripts that add objects or components during the message don't break the loops.
	/// </summary>
	static void Each (string message, bool started)
	{
		foreach (GameObject o in GameObject.live.ToArray ())
			foreach (Component c in o.components.ToArray ()) {
				MonoBehaviour script = c as MonoBehaviour;
				if (script != null && script.enabled && script.started == started) {
					script.started = true;
					Send (script, message);
				}
			}
	}

	// One frame in the engine's order; a scene asked for loads when it ends.
	static void Frame (GameObject clicked)
	{
		// A component added during this frame's Update, such as a tween, is started in the next
		// frame and first updates then.
		Each ("Start", false);
		// An Euler step: velocity gains (gravity + force) × deltaTime, then position moves by the
		// new velocity. With gravity.x at -60.8 and no force, velocity.x drops by about 1.013 each
		// frame. The force is cleared, so an AddForce acts for one step only.
		foreach (GameObject o in GameObject.live) {
			Rigidbody body = (Rigidbody)o.GetComponent (typeof(Rigidbody));
			if (body != null && !body.isKinematic) {
				body.velocity = body.velocity + (Physics.gravity + body.force) * Time.deltaTime;
				o.transform.position = o.transform.position + body.velocity * Time.deltaTime;
				body.force = Vector3.zero;
			}
		}
		// Reaches every component of the clicked object, enabled or not, after physics and before
		// Update.
		if (clicked != null)
			foreach (Component c in clicked.components.ToArray ())
				Send (c, "OnMouseDown");
		Each ("Update", true);
		Each ("OnGUI", true);
		// Input lasts one frame, so a tap or key is seen once, and frames run by wait see none.
		Input.keyUp = null;
		Input.keyDown = KeyCode.None;
		Input.mouseDown = false;
		Input.touches = new Touch[0];
		if (Application.level is string)
			Load (Array.IndexOf (scenes, Application.level));
		else if (Application.level != null)
			Load ((int)Application.level);
	}

	static string OnOff (Behaviour part)
	{
		return part.enabled ? " on" : " off";
	}

	/// <summary>
	/// Because the line covers the transform and the state of each component, two outputs are equal
	/// only when none of these changed.
	/// </summary>
	static void Show (GameObject o)
	{
		Transform t = o.transform;
		string line = o.name + " position " + t.position + " angles " + t.eulerAngles + " scale " + t.localScale;
		foreach (Component c in o.components) {
			if (c is TextMesh)
				line += " text " + ((TextMesh)c).text;
			if (c is AudioSource)
				line += " volume " + ((AudioSource)c).volume;
			if (c is Camera)
				line += " aspect " + ((Camera)c).aspect;
			if (c is GUITexture)
				line += " texture" + OnOff ((Behaviour)c);
			if (c is MonoBehaviour)
				line += " " + c.GetType ().Name + OnOff ((Behaviour)c);
		}
		Console.WriteLine (line);
	}

	static bool Number (string word, out float value)
	{
		return float.TryParse (word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	/// <summary>
	/// Each command runs at most one frame, except wait, which runs the seconds divided by 1/60,
	/// rounded. For example, wait 0.1 runs 6 frames, wait 0.02 runs 1, and wait 0.005 runs none.
	/// </summary>
	public static void Command (string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		string verb = words.Length > 0 ? words [0] : "";
		// Only a two-word line names an object. So click, hit or show with any other word count
		// reports that no object is named.
		GameObject named = words.Length == 2 ? GameObject.Find (words [1]) : null;
		float x, y;
		if (verb == "wait" && words.Length == 2 && Number (words [1], out x)) {
			for (int i = (int)Math.Round (x / Time.frame); i > 0; i--)
				Frame (null);
		} else if (verb == "tap" && words.Length == 1) {
			Input.mouseDown = true;
			Frame (null);
		} else if (verb == "key" && words.Length == 2 && words [1] == "up") {
			Input.keyUp = "up";
			Frame (null);
		} else if (verb == "key" && words.Length == 2 && words [1] == "escape") {
			Input.keyDown = KeyCode.Escape;
			Frame (null);
		} else if (verb == "touch" && words.Length == 4 && Number (words [1], out x) && Number (words [2], out y) && (words [3] == "began" || words [3] == "ended")) {
			Input.touches = new Touch[] { new Touch { position = new Vector2 (x, y), phase = words [3] == "began" ? TouchPhase.Began : TouchPhase.Ended } };
			Frame (null);
		} else if ((verb == "click" || verb == "hit" || verb == "show") && named == null) {
			Console.WriteLine ("no object named " + line.Substring (verb.Length).Trim ());
		} else if (verb == "click") {
			Input.mouseDown = true;
			Frame (named);
		} else if (verb == "hit") {
			// The Bird's components get OnCollisionEnter before the frame runs, so this frame's
			// Update already sees the crash.
			GameObject bird = GameObject.Find ("Bird");
			Collision collision = new Collision { collider = new Collider { gameObject = named } };
			if (bird != null)
				foreach (Component c in bird.components.ToArray ())
					Send (c, "OnCollisionEnter", collision);
			Frame (null);
		} else if (verb == "show") {
			Show (named);
		} else {
			Console.WriteLine ("unknown command: " + line);
		}
	}
}
