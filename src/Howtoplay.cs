/*
 * Moves the object along its local left axis at the static speed, stores its y truncated to an int
 * in static i, and moves it from below -9.3 back to y 8.4.
 */
using System;
using UnityEngine;
[Serializable]
public class Howtoplay : MonoBehaviour
{
	[NonSerialized]
	public static int i;
	[NonSerialized]
	public static float speed;
	public Howtoplay()
	{
	}
	public virtual void Start()
	{
		// Speed is static, so any instance's Start resets it to 1.5 for all of them.
		speed = 1.5f;
	}

	public virtual void Update()
	{
		transform.Translate(Vector3.left * speed * Time.deltaTime);
		i = (int)transform.position.y;
		if (!(transform.position.y >= -9.3f)) {
			Vector3 pos;
			pos = transform.position;
			pos.y = 8.4f;
			transform.position = pos;
		}
	}

	public virtual void Main()
	{
	}
}
