/*
 * Flies the player along the x axis: taps push it toward +x against sideways gravity, its z
 * rotation tilts with the motion, and any collision with another object ends the run and may store
 * a new high score.
 */
using UnityEngine;

public class Bird : MonoBehaviour
{
		public Vector3 localPosition;
		public Vector3 jumpForce = new Vector3 (375, 0, 0);
		public float i=1;
		
		public float x=1;
		
		static public int col;
		
		static public int high;
		
		static public float time;
		
		// Use this for initialization
	void Start ()
	{
			Time.timeScale=1;
			jumpForce = new Vector3 (375, 0, 0);
		
			col = 0;
		
			time=0;
			high=0;
	}
		
		// Update is called once per frame
	void Update ()
	{
		if (Button.button == 1) {
			
			rigidbody.isKinematic = false;
			
			if (Time.timeScale == 1) {
				if (Input.GetKeyUp ("up") || Input.GetMouseButtonDown (0)) {
					// Taps before Bird2.time reaches 0.30 seconds still zero the velocity but add
					// no force.
					if (Bird2.time >= 0.30f) {
						jumpForce = new Vector3 (355, 0, 0);
						rigidbody.velocity = Vector3.zero;
						rigidbody.AddForce (jumpForce);
						
						
					}

					else {
						
						jumpForce = new Vector3 (0, 0, 0);
						rigidbody.velocity = Vector3.zero;
						rigidbody.AddForce (jumpForce);	
					
					}
					
					audio.Play ();
				} else {
					if (Bird2.time >= 0.60f) {
						// Gravity stays weak at -4 for the first 0.60 seconds of play, then
						// becomes -22.
						Physics.gravity = new Vector3 (-22, 0, 0);
						
					} else {
						Physics.gravity = new Vector3 (-4, 0, 0);
					
					}
				}
			}
				// x holds last frame's position, so rising sets the tilt to 267, while falling
				// after 0.4 seconds adds 2 degrees per frame until 320.
				if (transform.position.x > x) {
					Vector3 angles = transform.eulerAngles;
					angles.z = 267;
				
					transform.eulerAngles = angles;
				} else {
			if (transform.eulerAngles.z <= 320) {
				if (Bird2.time < 0.4f) {
					Vector3 angles = transform.eulerAngles;
					angles.z = transform.eulerAngles.z + 0 * Time.timeScale;
				
					transform.eulerAngles = angles;
				} else {
					Vector3 angles = transform.eulerAngles;
					angles.z = transform.eulerAngles.z + 2 * Time.timeScale;
				
					transform.eulerAngles = angles;
				}
			}
		}
				
		x=transform.position.x;
				
				if (transform.position.x >= 23.3f) {
					Vector3 pos = transform.position;
					pos.x = 23.3f;
				
					transform.position = pos;
				}
				
			}
		
		}
		
		void OnCollisionEnter (Collision collision)
		{
		if (collision.collider.name != "Bird") {
			col = 1;
			Bird2.col++;
			// Any collider not named Bird counts, and the best score is kept under the key high.
			if (score_update.score > PlayerPrefs.GetInt ("high")) {
				PlayerPrefs.SetInt ("high", score_update.score);
				high=1;
			}
		}
			
		
		
		}
		
 
		
	
}
