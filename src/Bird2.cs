/*
 * Holds shared timing and speed values for the run and counts play time; after a crash it tilts
 * the bird and zeroes the speeds that move bars and clouds.
 */
using UnityEngine;

public class Bird2 : MonoBehaviour
{
	static public float time=0;
	static public float time2=0;
	
	static public float speed=0;
	static public float speed2=0;
	static public float speed3=0;
	
	static public int col=0;
	// Use this for initialization
	void Start ()
	{
		time = 0;
		
		speed = 0.09f;
		speed2=0.13f;
		speed3=0.13f;
		time2=0;
		col=0;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		if (sound.audioo == 0)
						audio.volume = 0;
		if (sound.audioo == 1)
			audio.volume = 1;
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel("GUI");
		}	
		// col counts collisions, so this block runs only at exactly 1 and then sets 2 so it does
		// not repeat.
		if (col == 1) {
			
			col = 2;
			Physics.gravity = new Vector3 (-60.80f, 0, 0);
			rigidbody.AddForce (0, 0, 0);
			Vector3 spin = rigidbody.angularVelocity;
			spin.y = 0;
				
			rigidbody.angularVelocity = spin;
			
		}
		if (Button.button == 1) {
			
			
			time += Time.deltaTime;
		}
			
		
					
					// At a score of one million or more, bar and cloud speeds rise from 0.13 to
					// 0.25.
					if (score_update.score>= 1000000) {
						speed2=0.25f;
						speed3=0.25f;
						
					}
				
		if (Bird.col == 1) {
			
			((Bird)gameObject.GetComponent(typeof(Bird))).enabled = false;
			Vector3 pos = transform.position;
			pos.z = -6.542955f;
				
			transform.position = pos;
			time2 +=Time.deltaTime;
			if (transform.eulerAngles.z <= 355) {
				
				Vector3 angles = transform.eulerAngles;
				angles.z = transform.eulerAngles.z + 3;
				
				transform.eulerAngles = angles;
			}
			// Zero speeds make the Lerp steps of the bars and clouds zero, so they stop.
			time=0;
			speed=0;
			speed2=0;
			
			speed3=0;
			
		}
	
	}
}
