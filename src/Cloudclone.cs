/*
 * While play is on, the cloud slides down by 20 times speed3 times deltaTime each frame and, at y
 * -10 or lower, jumps up 30.72 to loop.
 */
using UnityEngine;

public class Cloudclone : MonoBehaviour
{

	public float move_cheese;
	
	// Use this for initialization
	void Start ()
	{
		
		
		
	}


	
	// Update is called once per frame
	void Update ()
	{
		
		if (Button.button == 1) {
			
			if (transform.position.y <= -10) {
				Vector3 pos = transform.position;
				pos.y = transform.position.y + 30.72f;
				
				transform.position = pos;
				
			}


		transform.position = new Vector3 (17.15f, Mathf.Lerp (transform.position.y, transform.position.y - 20, Bird2.speed3 * Time.deltaTime), -9.242979f);	
			
		}
		
	}
}
