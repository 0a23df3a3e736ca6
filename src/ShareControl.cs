/*
 * Moves the object to x 8 once Button.button is 1; after Bird.col is 1 and timer.time reaches 1,
 * it shows the GUITexture at x 0.98.
 */
using System;
using UnityEngine;
[Serializable]
public class ShareControl : MonoBehaviour
{
	public ShareControl()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Vector3 offScreen;
		if (Button.button == 1) {
			offScreen = transform.position;
			offScreen.x = 8;
			transform.position = offScreen;
		}
		Vector3 onScreen;
		// This check runs second, so if both conditions hold in one frame, x ends at 0.98.
		if (Bird.col == 1 && !(timer.time < 1)) {
			((GUITexture)gameObject.GetComponent(typeof(GUITexture))).enabled = true;
			onScreen = transform.position;
			onScreen.x = 0.98f;
			transform.position = onScreen;
		}
	}

	public virtual void Main()
	{
	}
}
