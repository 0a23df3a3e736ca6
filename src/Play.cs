/*
 * Slides in to x 18.1 with a one-second eased tween, then pulses its scale; Escape quits, and a
 * click loads a random level.
 */
using System;
using UnityEngine;
[Serializable]
public class Play : MonoBehaviour
{
	public Play()
	{
	}

	public virtual void Start()
	{
		// iTween.Hash pairs each key string with the value that follows it.
		iTween.MoveTo(gameObject, iTween.Hash(new object[] { "x", 18.1f, "time", 1, "easeType", "easeInOutBack" }));
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();
		// x equals 18.1 once the move tween has finished.
		if (transform.position.x == 18.1f) iTween.PunchScale(gameObject, iTween.Hash(new object[] { "x", -0.2f, "y", -0.2f, "time", 1, "LoopType", "loop", "easeType", "easeInOutBack" }));
	}

	public virtual void OnMouseDown()
	{
		// Range(1, 4) with int arguments returns 1, 2 or 3, so one of the three scenes always
		// loads.
		float pick = UnityEngine.Random.Range(1, 4);
		if (pick == 1) Application.LoadLevel("test");
		if (pick == 2) Application.LoadLevel("test2");
		if (pick == 3) Application.LoadLevel("test3");
	}

	public virtual void Main()
	{
	}
}
