/*
 * Quits the application whenever the Escape key is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class escapekey : MonoBehaviour
{
	public escapekey()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown("escape"))
			Application.Quit();
	}

	public virtual void Main()
	{
	}
}
