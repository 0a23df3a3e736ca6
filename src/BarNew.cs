/*
 * Moves a scoring bar downward while play is on, gives one point as it passes a height band, and
 * sends it back up with a new random x lane once it drops below -2.
 */
using UnityEngine;

public class BarNew : MonoBehaviour
{
	public float i=0;
	
	static public float check;
	int hand;
	public int handle=0;
	
	static public GameObject bird;
	static public GameObject coin;


	// Use this for initialization
	void Start ()
	{	
		hand = -1;
		handle=0;
		int pt = Random.Range (1, 4);
		if (pt == 1) {
			i=19.9f;
		}
		if (pt == 2) {
			i=20.5f;
		}
		if (pt == 3) {
			i=19.2f;
		}

	}
	
	// Update is called once per frame
	void Update ()
	{
		if (sound.audioo == 0)
						audio.volume = 0;
		if (sound.audioo == 1)
			audio.volume = 1;
		if (Button.button == 1) {

			check = transform.position.y;
			// The hand flag counts each pass once: it is -1 while armed, becomes 1 on scoring, and
			// returns to -1 only when the bar wraps.
			if (check <= 4 && check >= 3.6f && hand == -1) {
				hand = 1;
				score_update.score += 1;
				audio.Play();
			}
			if (check < -2) {
				
				hand = -1;
				
				int a = Random.Range (1, 7);
				if (a == 1) {
					i = 19;
					transform.position = new Vector3 (i, transform.position.y, 1.315987f);
				}
				if (a == 2) {
					i = 21;
					transform.position = new Vector3 (i, transform.position.y, 1.315987f);
				}
				if (a == 3) {
					i = 20.5f;
					transform.position = new Vector3 (i, transform.position.y, 1.315987f);
				}	
				if (a == 4) {
					i = 19.2f;
					transform.position = new Vector3 (i, transform.position.y, 1.315987f);
				}	
				if (a == 5) {
					i = 19.9f;
					transform.position = new Vector3 (i, transform.position.y, 1.315987f);
				}	
				if (a == 6) {
					i = 18.7f;
					transform.position = new Vector3 (i, transform.position.y, 1.315987f);
				}	
				Vector3 pos = transform.position;
				// Wrapping raises the bar by 12.64, so a bar at y -2.1 moves to 10.54.
				pos.y = transform.position.y + 12.64f;
				
				transform.position = pos;
			}
			
			
			// Lerp moves y down by 20 times speed2 times deltaTime, so a speed2 of 0.13 gives 2.6
			// units per second; x is set back to i on every frame.
			transform.position = new Vector3 (i, Mathf.Lerp (transform.position.y, transform.position.y - 20, Bird2.speed2 * Time.deltaTime), 1.315987f);
				
			
			
		}

		
	}
}
