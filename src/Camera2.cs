using UnityEngine;

public class Camera2 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// Forces a fixed aspect and landscape orientation whatever the screen size.
		camera.aspect = 1.5753846f;
		
		Screen.orientation=ScreenOrientation.LandscapeRight;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
