/*
 * Once Button.button is 1, lerps the object down each frame using Bird2.speed and lifts it 30
 * units when y is -10 or below.
 */
using System;
using UnityEngine;
[Serializable]
public class Scene2 : MonoBehaviour
{
	public float move_cheese;
	public Scene2()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Button.button == 1) {
			if (!(transform.position.y > -10)) {
				Vector3 pos;
				pos = transform.position;
				pos.y = transform.position.y + 30f;
				transform.position = pos;
			}
			// While y moves, x stays pinned to 19.6 and z to -10.
			transform.position = new Vector3(19.6f, Mathf.Lerp(transform.position.y, transform.position.y - 20, Bird2.speed * Time.deltaTime), -10);
		}
	}

	public virtual void Main()
	{
	}
}
