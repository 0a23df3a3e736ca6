using UnityEngine;

[System.Serializable]
public class Sound : MonoBehaviour {

	static public int sound;

	// Use this for initialization
	void Start () {
		sound = 0;
	}

	void Update()
	{
		// Once Button.button reads 1, this pins the object at x = 26 every frame.
		if (Button.button == 1) {
			Vector3 temp = transform.position;
			temp.x = 26;
			transform.position = temp;
		}
		// Pressing the Sound2 button pulls this one back to x = 22.69, so only one of the pair
		// sits there.
		if (Sound2.sound == 1) {

			Vector3 temp = transform.position;
			temp.x = 22.69f;
			transform.position = temp;
		}
	}

	//OnMouseDown will be called only if the mouse clicks on the collider on unity
	void OnMouseDown()
	{
		if (Input.GetMouseButtonDown(0) )
		{
			// Sound2 reads this flag and moves itself to x = 26 in response.
			sound = 1;
			Sound2.sound = 0;
			global::sound.audioo = 0;
			Vector3 temp = transform.position;
			temp.x = 26;
			transform.position = temp;
		}


	}

}
