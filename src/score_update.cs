using UnityEngine;

[System.Serializable]
public class score_update : MonoBehaviour {

	static public int score = 0;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

				// The text only refreshes while Button.button is 1; otherwise it keeps its last
				// value.
				if (Button.button == 1)
						((TextMesh)GetComponent (typeof(TextMesh))).text = ""+ score;

				}
}
