/*
 * A component whose Start, Update and Main methods do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Paddle : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
