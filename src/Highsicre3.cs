/*
 * Empty component; its constructor, Start and Main contain no statements at all.
 */
using System;
using UnityEngine;
[Serializable]
public class Highsicre3 : MonoBehaviour
{
	public Highsicre3()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}
