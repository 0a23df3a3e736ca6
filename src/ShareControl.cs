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
		Vector3 v3;
		// Once play starts, x 8 puts this off screen in viewport units.
		if (Button.button == 1) {
			v3 = transform.position;
			v3.x = 8;
			transform.position = v3;
		}
		Vector3 v4;
		// Shows the share button at x 0.98 only after a crash and once timer.time reaches 1.
		if (Bird.col == 1 && !(timer.time < 1)) {
			((GUITexture)gameObject.GetComponent(typeof(GUITexture))).enabled = true;
			v4 = transform.position;
			v4.x = 0.98f;
			transform.position = v4;
		}
	}

	public virtual void Main()
	{
	}
}
