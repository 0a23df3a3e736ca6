using UnityEngine;

public class Barrun : MonoBehaviour
{
	public Vector3 localPosition;
	public float i=1;
	
	static public float speed;
	static public GameObject hand;
	// Use this for initialization
	void Start () {
		// speed is static, so every Barrun shares it and any Start resets it to 3.
		speed=3;
	}
	
	// Update is called once per frame
	void Update () {
		if (Button.button == 1) {
			transform.Translate (Vector3.left * speed * Time.deltaTime);
		}
		
		if (Bird.col == 1) {
			speed = 0;
		}
	
	}
		
}
