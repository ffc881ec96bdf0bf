/*
 * Scrolls three texture layers of this renderer's material over time at different horizontal
 * rates.
 */
using System;
using UnityEngine;

[Serializable]
public class UVScroller_water : MonoBehaviour
{
	public float scrollSpeed;

	public UVScroller_water()
	{
		scrollSpeed = 0.1f;
	}

	public virtual void Update()
	{
		// The offset grows with total elapsed time. At 10 s with speed 0.1 the offset is 1, giving
		// main and height (0.5, 1) and foam (0.25, 1).
		float offset = Time.time * scrollSpeed;

		Material material = GetComponent<Renderer>().material;
		material.SetTextureOffset("_MainTex", new Vector2(offset * 0.5f, offset));
		material.SetTextureOffset("_HeightTex", new Vector2(offset / 2f, offset));
		material.SetTextureOffset("_FoamTex", new Vector2(offset / 4f, offset));
	}

	public virtual void Main()
	{
	}
}
