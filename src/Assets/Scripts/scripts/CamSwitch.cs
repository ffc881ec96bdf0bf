/*
 * Keeps one of two cameras enabled, starting with camera1, and swaps them on each C press.
 * startCamera records which camera is active, as 1 or 2.
 */
using System;
using UnityEngine;

[Serializable]
public class CamSwitch : MonoBehaviour
{
	public Camera camera1;

	public Camera camera2;

	public int startCamera;

	public CamSwitch()
	{
		startCamera = 1;
	}

	public virtual void Start()
	{
		camera1.enabled = true;
		camera2.enabled = false;
		startCamera = 1;
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown("c") && startCamera == 1)
		{
			startCamera = 2;
			camera1.enabled = false;
			camera2.enabled = true;
		}
		else if (Input.GetKeyDown("c") && startCamera == 2)
		{
			startCamera = 1;
			camera1.enabled = true;
			camera2.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
