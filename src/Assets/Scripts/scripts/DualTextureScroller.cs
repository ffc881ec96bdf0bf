/*
 * Scrolls the main and bump textures along negative v at scrollSpeed per second. The bump map
 * stays 0.08 ahead, so the two layers never line up.
 */
using System;
using UnityEngine;

[Serializable]
public class DualTextureScroller : MonoBehaviour
{
	public float scrollSpeed;

	public DualTextureScroller()
	{
		scrollSpeed = 0.05f;
	}

	public virtual void Update()
	{
		float offset = Time.time * scrollSpeed;

		GetComponent<Renderer>().material.SetTextureOffset("_MainTex", new Vector2(0f, -offset));
		GetComponent<Renderer>().material.SetTextureOffset("_BumpMap", new Vector2(0f, -offset + 0.08f));
	}

	public virtual void Main()
	{
	}
}
