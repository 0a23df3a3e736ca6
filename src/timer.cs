using UnityEngine;

[System.Serializable]
public class timer : MonoBehaviour {

	/// <summary>
	/// Shared by start.Update, which waits until this value reaches 1 before showing its button.
	/// </summary>
	static public float time;
	// Use this for initialization
	void Start () {
		time = 0;
	}
	
	// Update is called once per frame
	void Update () {
		time += Time.deltaTime;
	}

}
