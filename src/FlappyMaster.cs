/*
 * Empty component whose constructor, Start and Main contain no statements at all.
 */
using System;
using UnityEngine;
[Serializable]
public class FlappyMaster : MonoBehaviour
{
	public FlappyMaster()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}
