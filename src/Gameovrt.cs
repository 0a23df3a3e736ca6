/*
 * Each frame while Bird.high equals 1, snaps the object to x 21.3 and leaves y and z unchanged.
 */
using System;
using UnityEngine;
[Serializable]
public class Gameovrt : MonoBehaviour
{
	public Gameovrt()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Bird.high == 1) {
			Vector3 pos;
			pos = transform.position;
			pos.x = 21.3f;
			transform.position = pos;
		}
	}

	public virtual void Main()
	{
	}
}
