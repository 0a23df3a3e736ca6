/*
 * Holds a static score that every instance shares; Start resets it and flag to zero.
 */
using System;
using UnityEngine;
[Serializable]
public class Count : MonoBehaviour
{
	[NonSerialized]
	public static int score;
	public int k;
	public int flag;
	static Count()
	{
	}

	public Count()
	{
	}
	public virtual void Start()
	{
		flag = 0;
		score = 0;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
