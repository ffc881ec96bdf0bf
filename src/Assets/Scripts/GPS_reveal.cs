/*
 * Each G press flips heldup and cross-fades the attached Animation to the clip named gpsup when
 * raising, or gpsdown when lowering.
 */
using System;
using UnityEngine;

[Serializable]
public class GPS_reveal : MonoBehaviour
{
	public bool heldup;

	public string gpsdown;

	public string gpsup;

	public GPS_reveal()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.G))
			if (heldup)
			{
				heldup = false;
				GetComponent<Animation>().CrossFade(gpsdown);
			}
			else
			{
				heldup = true;
				GetComponent<Animation>().CrossFade(gpsup);
			}
	}

	public virtual void Main()
	{
	}
}
