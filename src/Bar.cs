/*
 * Empty component; its constructor, Start and Main run no statements.
 */
using System;
using UnityEngine;
[Serializable]
public class Bar : MonoBehaviour
{
	public Bar()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}
