/*
 * Counts timerPeriod down from 100 seconds, then plays the attached AudioSource. It restarts the
 * countdown with a random whole number of seconds from 200 to 599.
 */
using System;
using UnityEngine;

[Serializable]
public class RandomJet : MonoBehaviour
{
	public AudioClip sound;

	public float timerPeriod;

	public RandomJet()
	{
		timerPeriod = 100f;
	}

	public virtual void Update()
	{
		if (!(timerPeriod > 0f))
			PlaySound();
		else
			timerPeriod -= Time.deltaTime;
	}

	public virtual void PlaySound()
	{
		timerPeriod = UnityEngine.Random.Range(200, 600);
		GetComponent<AudioSource>().Play();
	}

	public virtual void Main()
	{
	}
}
