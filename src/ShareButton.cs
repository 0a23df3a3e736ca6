/*
 * Each frame, pins a GUITexture near the right edge in viewport units and sizes it in pixels from
 * the screen size.
 */
using System;
using UnityEngine;
[Serializable]
public class ShareButton : MonoBehaviour
{
	public Vector3 localPosition;
	public ShareButton()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		transform.position = new Vector3(0.96f, 0.18f, 0);
		transform.localScale = new Vector3(0, 0, 1);
		// With x and y scale zero, pixelInset alone sets the size; at 1280x720 the inset is (-128,
		// -8, 142, 130.9).
		guiTexture.pixelInset = new Rect(-Screen.width / 10, -Screen.height / 88, Screen.width / 9, Screen.height / 5.5f);
	}

	public virtual void Main()
	{
	}
}
