/*
 * Moves the object to y 0.4 once score_update.score reaches 1000000, and Escape loads the scene
 * named GUI.
 */
using System;
using UnityEngine;
[Serializable]
public class Medel2 : MonoBehaviour
{
	public Medel2()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (score_update.score >= 1000000) {
			Vector3 pos;
			pos = transform.position;
			pos.y = 0.4f;
			transform.position = pos;
		}
		if (Input.GetKeyDown(KeyCode.Escape)) Application.LoadLevel("GUI");
	}

	public virtual void Main()
	{
	}
}
