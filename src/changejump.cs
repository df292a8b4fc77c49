/*
 * Hides the renderer of the object named Jump2Locked when the saved NewOtherlevel value equals
 * one.
 */
using System;
using UnityEngine;

[Serializable]
public class changejump : MonoBehaviour
{
	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("NewOtherlevel") == 1)
		{
			GameObject.Find("Jump2Locked").renderer.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
