/*
 * Clicking this object's collider switches the screen between fullscreen and windowed mode.
 */
using System;
using UnityEngine;

[Serializable]
public class fullscreentoggle : MonoBehaviour
{
	public fullscreentoggle()
	{
	}

	public virtual void OnMouseDown()
	{
		Screen.fullScreen = !Screen.fullScreen;
	}

	public virtual void Main()
	{
	}
}
