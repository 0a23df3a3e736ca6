using UnityEngine;

/// <summary>
/// Component with an empty Start; it carries no behaviour of its own.
/// </summary>
[System.Serializable]
public class Trans : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
}
