/*
 * Plays the assigned clip once through the attached AudioSource when a mouse press that began on
 * this collider is released.
 */
using System;
using UnityEngine;

[Serializable]
public class ClickSound : MonoBehaviour
{
	public AudioClip sound;

	public ClickSound()
	{
	}

	public virtual void OnMouseUp()
	{
		GetComponent<AudioSource>().PlayOneShot(sound);
		Debug.Log("Hi");
	}

	public virtual void Main()
	{
	}
}
