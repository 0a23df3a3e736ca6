/*
 * Component with empty Update and OnGUI bodies; Score2 switches it on once Button.button becomes
 * 1.
 */
using System;
using UnityEngine;
[Serializable]
public class Score : MonoBehaviour
{
	public GUIStyle newStyle;
	public Score()
	{
	}
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Button.button == 1) {
		}
	}

	public virtual void OnGUI()
	{
	}

	public virtual void Main()
	{
	}
}
