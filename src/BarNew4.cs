/*
 * Start gives i one of three random x values, since the int Random.Range (1, 4) returns 1 to 3.
 */
using UnityEngine;

public class BarNew4 : MonoBehaviour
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
}
