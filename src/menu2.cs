using UnityEngine;

[System.Serializable]
public class menu2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	void OnMouseDown()
	{
		// The scene name must match a scene in the build settings.
		Application.LoadLevel ("GUI");
	}
}
