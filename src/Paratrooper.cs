/*
 * While the left mouse button is held, slides this object along x to the point under the cursor,
 * keeping y and z, and sets the score label to zero at start.
 */
using System;
using UnityEngine;

[Serializable]
public class Paratrooper : MonoBehaviour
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
		if (!Input.GetMouseButton(0))
		{
			return;
		}
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray, out hit))
		{
			Vector3 position = transform.position;
			position.x = hit.point.x;
			transform.position = position;
		}
	}

	public virtual void Main()
	{
	}
}
