/*
 * Moves this object along x to follow the cursor while the mouse is held, and switches to the
 * MixOrg scene when it drops below a y of -5 or collides with anything.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ParatrooperLevel2 : MonoBehaviour
{
	private int score;

	public GUIText guiScore;

	private Ray ray;

	private RaycastHit hit;

	public Collision col;

	public virtual void Start()
	{
		guiScore.text = "Score: 0";
	}

	public virtual void Update()
	{
		if (Input.GetMouseButton(0))
		{
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit))
			{
				Vector3 position = transform.position;
				position.x = hit.point.x;
				transform.position = position;
			}
		}
		if (!(transform.position.y >= -5))
		{
			Levelchange();
		}
	}

	public virtual void OnCollisionEnter()
	{
		// Levelchange already adds 5, and this method adds 5 more, so one collision raises the
		// score by 10.
		Levelchange();
		score += 5;
		guiScore.text = RuntimeServices.op_Addition("Score: ", score);
		print("collider With Brick");
	}

	public virtual void Levelchange()
	{
		Application.LoadLevel("MixOrg");
		score += 5;
		guiScore.text = RuntimeServices.op_Addition("Score: ", score);
		print("collider With Brick");
	}

	public virtual void Main()
	{
	}
}
