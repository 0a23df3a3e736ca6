using UnityEngine;

[System.Serializable]
public class start : MonoBehaviour {
	// check game

	static public int button;

	void Start () {
		button = 0;
		// Play starts frozen until the button is pressed.
		Time.timeScale = 0;
	}

	void Update () {
		// While play runs, the button sits at y = 6.29.
		if (Time.timeScale == 1) {
				Vector3 temp = transform.position;
				temp.y = 6.29f;
				transform.position = temp;		
		}
		// The button comes back into view once play is frozen after a collision and the timer
		// reaches at least 1.
		if (Time.timeScale == 0 && Bird.col == 1 && timer.time >= 1) {
			Vector3 temp = transform.position;
			temp.y = -0.2300006f;
			transform.position = temp;		
		} 
	}	
//user click to unleash the pipes	
	//OnMouseDown will be called only if the mouse clicks on the collider on unity
	void OnMouseDown ()
	{
		// A click during play pauses the game; a click while paused unfreezes it and reloads scene
		// 1.
		if (Time.timeScale == 1) {
			Time.timeScale = 0;
		} else {
			button = 1;

			Time.timeScale = 1;
			Application.LoadLevel (1);
		}
		return;
	}

}
