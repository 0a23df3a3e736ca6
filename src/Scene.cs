/*
 * After Button.button is 1, scrolls the object right at the static speed, stops when Bird.col is
 * 1, and lifts it 28.139977 units once y drops below -10.
 */
using System;
using UnityEngine;
[Serializable]
public class Scene : MonoBehaviour
{
	public float time;
	public float z;
	public int flag;
	[NonSerialized]
	public static GameObject hand;
	[NonSerialized]
	public static float i;
	[NonSerialized]
	public static float speed;
	public Scene()
	{
	}
	public virtual void Start()
	{
		time = 0;
		flag = 0;
		speed = 1.5f;
	}

	public virtual void Update()
	{
		i = transform.position.y;
		if (Button.button == 1) transform.Translate(Vector3.right * speed * Time.deltaTime);
		// Speed is static, so a collision halts every Scene object at once.
		if (Bird.col == 1) speed = 0;
		if (!(i >= -10)) {
			Vector3 pos;
			pos = transform.position;
			pos.y = transform.position.y + 28.139977f;
			transform.position = pos;
		}
	}

	public virtual void Main()
	{
	}
}
