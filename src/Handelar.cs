/*
 * Empty component; its constructor, Start and Main contain no statements at all.
 */
using System;
using UnityEngine;
[Serializable]
public class Handelar : MonoBehaviour
{
	public Handelar()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}
