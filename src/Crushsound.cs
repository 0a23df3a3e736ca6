/*
 * Empty component; its constructor, Start, Update and Main contain no statements.
 */
using System;
using UnityEngine;
[Serializable]
public class Crushsound : MonoBehaviour
{
	public Crushsound()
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
