/*
 * Stores the scene object named "Bird" in static find at start; hand starts at -1.
 */
using UnityEngine;

[System.Serializable]
public class coin : MonoBehaviour {

	// Use this for initialization
	static public 	GameObject find;
	static public	float check;
	static public float check2;
	private int hand;
	
	void Start () {
		hand = -1;
	find = GameObject.Find ("Bird");
	
}
}
