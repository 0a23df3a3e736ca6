/*
 * Holds static audioo, set to 0 by Sound and 1 by Sound2.
 */
using UnityEngine;

[System.Serializable]
public class sound : MonoBehaviour {

	static public int audioo = 1;

}
