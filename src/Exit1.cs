/*
 * Offers a public method that quits the application when called.
 */
using System;
using UnityEngine;

[Serializable]
public class Exit1 : MonoBehaviour
{
	public virtual void QuitGame()
	{
		Application.Quit();
	}

	public virtual void Main()
	{
	}
}
