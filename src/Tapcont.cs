using UnityEngine;

[System.Serializable]
public class Tapcont : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves to x = 19.14 every frame while Bird.high is 1; nothing here moves it back.
		if (Bird.high == 1) {
			Vector3 temp = transform.position;
			temp.x = 19.14f;
			transform.position = temp;
	}

}
}
