/*
 * Empty component whose constructor, Start and Main contain no statements.
 */
using System;
using UnityEngine;
[Serializable]
public class Medel : MonoBehaviour
{
	public Medel()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}
