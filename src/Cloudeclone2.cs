/*
 * Once Button.button is 1, moves the object down every frame and lifts it 28.29 units when y
 * reaches -12 or lower.
 */
using System;
using UnityEngine;
[Serializable]
public class Cloudeclone2 : MonoBehaviour
{
	public float move_cheese;
	public Cloudeclone2()
	{
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (Button.button == 1) {
			if (!(transform.position.y > -12)) {
				Vector3 pos;
				pos = transform.position;
				pos.y = transform.position.y + 28.29f;
				transform.position = pos;
			}
			// Lerp gives y minus 20·t, where t is speed3 times deltaTime clamped to 1; x and z
			// stay pinned.
			transform.position = new Vector3(17.3f, Mathf.Lerp(transform.position.y, transform.position.y - 20, Bird2.speed3 * Time.deltaTime), -9.242979f);
		}
	}

	public virtual void Main()
	{
	}
}
