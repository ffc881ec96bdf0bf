/*
 * Hides this object's renderer and puts it on layer 2 while the main camera is at least
 * distanceLOD units away. When the camera is closer, it shows the renderer again on layer 0.
 */
using System;
using UnityEngine;

[Serializable]
public class DistanceLodSwitch : MonoBehaviour
{
	public float distanceLOD;

	public DistanceLodSwitch()
	{
		distanceLOD = 10f;
	}

	public virtual void Update()
	{
		float distance = Vector3.Distance(Camera.main.transform.position, transform.position);

		if (!(distance >= distanceLOD))
		{
			GetComponent<Renderer>().enabled = true;
			gameObject.layer = 0;
		}
		else
		{
			GetComponent<Renderer>().enabled = false;
			gameObject.layer = 2;
		}
	}

	public virtual void Main()
	{
	}
}
