/*
 * Each frame, keeps this object a fixed distance below the target on y, leaving x and z unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class newcamera : MonoBehaviour
{
	public Transform target;

	public float distance;

	public virtual void Update()
	{
		Vector3 position = transform.position;
		position.y = target.position.y - distance;
		transform.position = position;
	}

	public virtual void Main()
	{
	}
}
