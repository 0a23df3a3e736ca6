/*
 * Each frame, moves this object on x from shared flags; a left click sets its flag, clears
 * Sound's, sets sound.audioo to 1 and moves it to x = 26.
 */
using UnityEngine;

[System.Serializable]
public class Sound2 : MonoBehaviour {

	static public int sound;

	// Use this for initialization
	void Start () {
		sound = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (Button.button == 1) {
						Vector3 temp = transform.position;
						temp.x = 26;
						transform.position = temp;
				}
		if (Sound.sound == 1) {
			
			Vector3 temp = transform.position;
			temp.x = 22.69f;
			transform.position = temp;
		}
	}

	void OnMouseDown()
	{
		if (Input.GetMouseButtonDown(0) )
		{
			print ("ok");
			sound = 1;
			Sound.sound = 0;
			global::sound.audioo = 1;
			Vector3 temp = transform.position;
			temp.x = 26;
			transform.position = temp;
				}
	}

}
