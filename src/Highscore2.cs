/*
 * Turns on the Highscore component of this same object on every frame once Button.button is 1.
 */
using System;
using UnityEngine;
[Serializable]
public class Highscore2 : MonoBehaviour
{
	public Highscore2()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Button.button == 1) ((Highscore)gameObject.GetComponent(typeof(Highscore))).enabled = true;
	}

	public virtual void Main()
	{
	}
}
