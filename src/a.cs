/*
 * Sets two saved PlayerPrefs integer keys to zero as soon as this component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class a : MonoBehaviour
{
	public virtual void Start()
	{
		Reset();
	}

	public virtual void Reset()
	{
		PlayerPrefs.SetInt("NewOtherlevelsave", 0);
		PlayerPrefs.SetInt("NewThirdlevelsave", 0);
	}

	public virtual void Main()
	{
	}
}
