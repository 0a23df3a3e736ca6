using System;
using UnityEngine;
[Serializable]
public class Gui : MonoBehaviour
{
	public int t;
	public Gui()
	{
	}

	public virtual void Start()
	{
		t = 0;
	}

	public virtual void Update()
	{
		t++;
		// Fires once, about 100 frames after load, so the delay depends on frame rate.
		if (t == 100) {
			// The int overload of Range excludes 4, so pick is 1, 2 or 3 and one of the three levels
			// always loads.
			float pick = UnityEngine.Random.Range(1, 4);
			if (pick == 1) Application.LoadLevel(1);
			if (pick == 2) Application.LoadLevel(3);
			if (pick == 3) Application.LoadLevel(4);
		}
	}

	public virtual void Main()
	{
	}
}
