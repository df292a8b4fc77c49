/*
 * Counts a 25-second timer down by frame time and draws it in an on-screen box.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Lenght : MonoBehaviour
{
	public float timer;

	public Lenght()
	{
		timer = 25;
	}

	public virtual void Update()
	{
		timer -= Time.deltaTime;
		// Clamps at zero so the shown value never goes negative.
		if (!(timer > 0))
		{
			timer = 0;
		}
	}

	public virtual void OnGUI()
	{
		GUI.Box(new Rect(40, 10, 50, 20), RuntimeServices.op_Addition(string.Empty, timer.ToString("0M")));
	}

	public virtual void Main()
	{
	}
}
