/*
 * Launches a physics object sideways and, on hitting an object named Player, destroys that object
 * and reloads the MobileHarvest scene.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Bullet : MonoBehaviour
{
	private Ray ray;

	private RaycastHit hit;

	private Rigidbody prefabBullet;

	private float shootForce;

	private Transform shootPosition;

	public virtual void Start()
	{
		// Only the x component of velocity is replaced, so any vertical motion such as falling is
		// kept.
		int speed = 5;
		Vector3 velocity = rigidbody.velocity;
		velocity.x = speed;
		rigidbody.velocity = velocity;
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		if (RuntimeServices.EqualityOperator(col.collider.name, "Player"))
		{
			UnityEngine.Object.Destroy(col.gameObject);
			GameOver();
			print("collider With man");
		}
	}

	public virtual void GameOver()
	{
		Application.LoadLevel("MobileHarvest");
	}

	public virtual void Main()
	{
	}
}
