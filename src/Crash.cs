/*
 * Empty component; its constructor, Start, Update and Main hold no statements.
 */
using System;
using UnityEngine;
[Serializable]
public class Crash : MonoBehaviour
{
	public Crash()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
