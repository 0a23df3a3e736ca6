/*
 * Empty component whose constructor, Start and Main hold no statements.
 */
using System;
using UnityEngine;
[Serializable]
public class Highscore4 : MonoBehaviour
{
	public Highscore4()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}
