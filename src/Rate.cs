/*
 * Slides in to x 18.1 over one second, pulses its scale once there, and opens a store page in the
 * browser when clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class Rate : MonoBehaviour
{
	public Rate()
	{
	}
	public virtual void Start()
	{
		iTween.MoveTo(gameObject, iTween.Hash(new object[] { "x", 18.1f, "time", 1, "easeType", "easeInOutBack" }));
	}

	public virtual void Update()
	{
		if (transform.position.x == 18.1f) iTween.PunchScale(gameObject, iTween.Hash(new object[] { "x", -0.2f, "y", -0.2f, "time", 1, "LoopType", "loop", "easeType", "easeInOutBack" }));
	}

	/// <summary>
	/// OnMouseDown only fires if the object has a collider.
	/// </summary>
	public virtual void OnMouseDown()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.pelvodex.FlappyFight");
	}

	public virtual void Main()
	{
	}
}
