/*
 * Draws a screen-space compass when toggled with the C key. The dial texture is rotated by the
 * negative of the player's yaw around the dial's centre, and the needle is drawn unrotated on top,
 * so the dial turns while the needle stays fixed.
 */
using System;
using UnityEngine;

[Serializable]
public class CompassOverlay : MonoBehaviour
{
	public Texture2D needle;

	public Texture2D compass;

	public Rect compassPos;

	public float angle;

	public Transform player;

	public float compassSize;

	public bool GUIEnabled;

	public CompassOverlay()
	{
		compassPos = new Rect(10, 10, 300, 300);
	}

	public virtual void Start()
	{
		compassSize = Screen.width / 2.5f;
		// Start replaces the constructor default with a size set to 40% of screen width, placed
		// near the bottom-right corner. For example, at 1000 px wide the size is 400 and x is 1000
		// - 320 = 680.
		compassPos = new Rect(Screen.width - compassSize / 1.25f, Screen.height - compassSize / 1.8f, compassSize, compassSize);
	}

	public virtual void OnGUI()
	{
		if (GUIEnabled)
		{
			angle = player.eulerAngles.y;

			Color color = GUI.color;

			color.a = 0.7f;

			GUI.color = color;

			Vector2 pivot = new Vector2(compassPos.x + compassPos.width / 2f, compassPos.y + compassPos.height / 2f);

			Matrix4x4 matrix = GUI.matrix;

			GUIUtility.RotateAroundPivot(-angle, pivot);

			GUI.DrawTexture(compassPos, compass);

			// Restoring the saved matrix keeps the rotation from applying to the needle drawn
			// next.
			GUI.matrix = matrix;

			Color needleColor = GUI.color;

			needleColor.a = 1f;

			GUI.color = needleColor;

			GUI.DrawTexture(compassPos, needle);
		}
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.C))
			GUIEnabled = !GUIEnabled;
	}

	public virtual void Main()
	{
	}
}
