using System;
using UnityEngine;

[Serializable]
public class CameraOffsetToggle : MonoBehaviour
{
	public float offsetmap;

	public float offsetdrop;

	public Transform orbitcampos;

	public bool toggled;

	public CameraOffsetToggle()
	{
		toggled = true;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.T))
		{
			if (toggled)
			{
				toggled = !toggled;

				float num = transform.position.x - offsetmap;

				Vector3 vector = transform.position;

				vector.x = num;

				transform.position = vector;

				float num2 = transform.position.y + offsetdrop;

				Vector3 vector3 = transform.position;

				vector3.y = num2;

				transform.position = vector3;

				float num3 = orbitcampos.position.x - offsetmap;

				Vector3 vector5 = orbitcampos.position;

				vector5.x = num3;

				orbitcampos.position = vector5;
				offsetmap = -offsetmap;
				offsetdrop = -offsetdrop;
			}
			else
			{
				toggled = !toggled;

				float num4 = transform.position.x - offsetmap;

				Vector3 vector7 = transform.position;

				vector7.x = num4;

				transform.position = vector7;

				float num5 = transform.position.y + offsetdrop;

				Vector3 vector9 = transform.position;

				vector9.y = num5;

				transform.position = vector9;

				float num6 = orbitcampos.position.x - offsetmap;

				Vector3 vector11 = orbitcampos.position;

				vector11.x = num6;

				orbitcampos.position = vector11;
				offsetmap = -offsetmap;
				offsetdrop = -offsetdrop;
			}
		}
	}

	public virtual void Main()
	{
	}
}
