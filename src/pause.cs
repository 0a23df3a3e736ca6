using UnityEngine;

[System.Serializable]
public class pause : MonoBehaviour {
	
	static public int a;

	// Use this for initialization
	void Start () {
		// Every pause instance resets the shared static on Start, and the last one to start wins.
		a = 0;
	}

}
