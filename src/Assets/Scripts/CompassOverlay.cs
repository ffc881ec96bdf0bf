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

			Vector2 vector2 = new Vector2(compassPos.x + compassPos.width / 2f, compassPos.y + compassPos.height / 2f);

			Matrix4x4 matrix4x4 = GUI.matrix;

			GUIUtility.RotateAroundPivot(-angle, vector2);

			GUI.DrawTexture(compassPos, compass);

			GUI.matrix = matrix4x4;

			Color color4 = GUI.color;

			color4.a = 1f;

			GUI.color = color4;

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
