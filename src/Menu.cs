/*
 * Turns a left click into a scene load by casting a ray from the main camera through the cursor
 * and checking the name of the object hit.
 */
using System;
using UnityEngine;

[Serializable]
public class Menu : MonoBehaviour
{
	private Ray ray;

	private RaycastHit hit;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (!Input.GetMouseButtonDown(0))
		{
			return;
		}
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray, out hit))
		{
			if (hit.transform.name == "ParatrooperOption")
			{
				Application.LoadLevel("Paratrooper");
			}
			if (hit.transform.name == "BatchesOption")
			{
				Application.LoadLevel("Paratrooper");
			}
		}
	}

	public virtual void Main()
	{
	}
}
