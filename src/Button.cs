using UnityEngine;

public class Button : MonoBehaviour
{
	
	static public  int  button;
 		
	// Use this for initialization
	void Start ()
	{
		// Resets the shared score. Play stays paused until button becomes 1.
		score_update.score = 0;
		button = 0;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	// Clicking the play button starts play.
	void OnMouseDown ()
	{
		button = 1;
	}
}
