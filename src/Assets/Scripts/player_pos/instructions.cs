using System;
using UnityEngine;

[Serializable]
public partial class instructions : MonoBehaviour
{
	public Rect windowRect;

	public bool GUIEnabled;

	public bool CamEnabled;

	public GUISkin mySkin;

	public string instruction;

	public Texture Logo;

	public instructions()
	{
		windowRect = new Rect((float)300, (float)50, (float)700, (float)600);
		instruction = "INSTRUCTIONS: \n Walk around the Landscape - when you are close to an outcrop use the mouse to click on the rock to reveal notebook. \n \n \n CONTROLS: \n Use Mouse to move your head and your heading \n Arrow Keys or WASD Keys - control movement \n G - to toggle GPS Unit \n C - to toggle Compass \n";
	}

	public virtual void OnGUI()
	{
		if (GUIEnabled)
		{
			GUI.skin = mySkin;
			windowRect = GUI.Window(0, windowRect, DoMyWindow, string.Empty);
		}
	}

	public virtual void DoMyWindow(int windowID)
	{
		GUI.DrawTexture(new Rect((float)250, (float)20, (float)200, (float)100), Logo);
		GUI.Label(new Rect((float)20, (float)140, (float)660, (float)400), instruction);

		if (GUI.Button(new Rect((float)300, (float)550, (float)100, (float)30), "Close"))
			GUIEnabled = false;
	}

	public virtual void Main()
	{
	}
}
