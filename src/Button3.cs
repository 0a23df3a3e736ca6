/*
 * On a left click, loads scene 1, 3 or 4 at random, and refresh stays 1 afterwards so later clicks
 * load nothing.
 */
using UnityEngine;

public class Button3 : MonoBehaviour
{
	
	static public  int  button;
	
	static public  int  refresh;
	
	// Use this for initialization
	void Start ()
	{
		refresh = 0;
		button=0;
		
	}
	
	void OnMouseDown ()
	{
		
		if (Input.GetMouseButtonDown(0)) {
			
			int i = Random.Range (1, 4);
			
			if (i == 1 && refresh == 0) {
				refresh =1;
				
				Application.LoadLevel(1);				
			}
			if (i == 2 && refresh == 0) {
				refresh =1;
				
				Application.LoadLevel(3);				
			}
			if (i == 3 && refresh == 0) {
				refresh =1;
				
				Application.LoadLevel(4);				
			}
		}
	}
}
