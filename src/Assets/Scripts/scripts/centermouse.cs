/*
 * Pressing X sets Screen.lockCursor true and then false in the same frame, leaving the cursor
 * unlocked afterward.
 */
using System;
using UnityEngine;

[Serializable]
public class centermouse : MonoBehaviour
{
	public centermouse()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown("x"))
		{
			Screen.lockCursor = true;
			Screen.lockCursor = false;
		}
	}

	public virtual void Main()
	{
	}
}
