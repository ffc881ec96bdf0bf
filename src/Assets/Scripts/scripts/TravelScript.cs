/*
 * When a collider enters this trigger, moves the object named GEOLOGISTController to travelpoint
 * and plays the van clip at 0.7 volume.
 */
using System;
using UnityEngine;

[Serializable]
public class TravelScript : MonoBehaviour
{
	public Vector3 travelpoint;

	public AudioClip van;

	public TravelScript()
	{
	}

	public virtual void OnTriggerEnter()
	{
		GameObject.Find("GEOLOGISTController").transform.position = travelpoint;
		GetComponent<AudioSource>().PlayOneShot(van, 0.7f);
	}

	public virtual void Main()
	{
	}
}
