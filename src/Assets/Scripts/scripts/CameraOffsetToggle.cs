/*
 * Each T press moves this transform by -offsetmap on x and +offsetdrop on y, and moves orbitcampos
 * by -offsetmap on x. It then negates both offsets so the next press undoes the move.
 */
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

				Vector3 vector = transform.position;

				vector.x -= offsetmap;

				transform.position = vector;

				Vector3 vector3 = transform.position;

				vector3.y += offsetdrop;

				transform.position = vector3;

				Vector3 vector5 = orbitcampos.position;

				vector5.x -= offsetmap;

				orbitcampos.position = vector5;
				// Negating makes presses alternate. With offsetmap 50 and offsetdrop 20, the first
				// press moves x -50 and y +20, and the second moves x +50 and y -20. Both branches
				// run the same steps, so toggled only tracks parity.
				offsetmap = -offsetmap;
				offsetdrop = -offsetdrop;
			}
			else
			{
				toggled = !toggled;

				Vector3 vector7 = transform.position;

				vector7.x -= offsetmap;

				transform.position = vector7;

				Vector3 vector9 = transform.position;

				vector9.y += offsetdrop;

				transform.position = vector9;

				Vector3 vector11 = orbitcampos.position;

				vector11.x -= offsetmap;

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
