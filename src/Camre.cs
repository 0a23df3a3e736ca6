/*
 * After a crash the camera plays a sound and shakes once, guarded by handle, then loads scene 2
 * when Bird2.time2 reaches 1.2 seconds; its volume follows sound.audioo.
 */
using UnityEngine;

public class Camre : MonoBehaviour
{
	public int handle;
	
	
	// Use this for initialization
	void Start ()
	{	
		handle=0;
		camera.aspect = 1.5753846f;
		
		Screen.orientation=ScreenOrientation.LandscapeRight;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Bird.col == 1 && handle == 0) {
			handle=1;
			audio.Play ();
			iTween.ShakeRotation (gameObject, iTween.Hash ("y", -0.5f, "easeType", "easeInOutBack"));
		}
		
		if (Bird.col == 1) {
			if (Bird2.time2 >= 1.20f) {
				Application.LoadLevel (2);	
			}	
		}
		
		if (sound.audioo == 0)
						audio.volume = 0;
		if (sound.audioo == 1)
			audio.volume = 1;
		

	}
}
