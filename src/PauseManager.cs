/*
 * Pauses the game by showing the resume button and setting the time scale to zero, and resumes by
 * setting the time scale back to one.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseManager : MonoBehaviour
{
	public GameObject ResumeButton;

	public Camera Cam;

	public GameObject partialBlack;

	public virtual void Awake()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Escape()
	{
		ResumeButton.active = true;
		Time.timeScale = 0;
	}

	public virtual void Unpause()
	{
		Time.timeScale = 1;
	}

	public virtual void Main()
	{
	}
}
