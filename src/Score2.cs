/*
 * Once Button.button is 1, turns on this object's Score component and draws tex near the left
 * edge.
 */
using System;
using UnityEngine;
[Serializable]
public class Score2 : MonoBehaviour
{
	public Texture tex;
	public Score2()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Button.button == 1) ((Score)gameObject.GetComponent(typeof(Score))).enabled = true;
	}

	public virtual void OnGUI()
	{
		// At 1280x720 the rect starts at (25.6, 144) and is 128 by 144 pixels.
		if (Button.button == 1) GUI.Label(new Rect(Screen.width * 0.02f, Screen.height * 0.2f, Screen.width / 10, Screen.height / 5), tex);
	}

	public virtual void Main()
	{
	}
}
