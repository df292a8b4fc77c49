/*
 * Sets the object's 2D rigidbody moving left at 1.5 units per second on start, keeping its
 * vertical velocity.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Radius : MonoBehaviour
{
	private Ray ray;

	private RaycastHit hit;

	private Rigidbody prefabBullet;

	private float shootForce;

	private Transform shootPosition;

	public virtual void Start()
	{
		float speed = -1.5f;
		// Vector2 is a struct, so the copy is edited and then assigned back.
		Vector2 velocity = rigidbody2D.velocity;
		velocity.x = speed;
		rigidbody2D.velocity = velocity;
	}

	public virtual void Main()
	{
	}
}
