/*
 * Start zeroes the shared static score; once Button.button is 1, each frame shows the saved "high"
 * value in this object's TextMesh.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class Highscore : MonoBehaviour
{
	[NonSerialized]
	public static int score;
	static Highscore()
	{
	}

	public Highscore()
	{
	}
	public virtual void Start()
	{
		score = 0;
	}

	public virtual void Update()
	{
		// Adding the int to an empty string turns it into text; GetInt yields 0 when no "high" key
		// is saved.
		if (Button.button == 1) ((TextMesh)GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetInt("high"));
	}

	public virtual void Main()
	{
	}
}
