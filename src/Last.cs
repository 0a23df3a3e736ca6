/*
 * Empty component; constructor, Start, Update and Main contain no statements.
 */
using System;
using UnityEngine;
[Serializable]
public class Last : MonoBehaviour
{
	public Last()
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
