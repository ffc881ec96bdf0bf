/*
 * Draws a 700x600 window with a logo and the controls text while GUIEnabled is true. The Close
 * button clears the flag, and nothing in this class sets it true again.
 */
using System;
using UnityEngine;

[Serializable]
public class instructions : MonoBehaviour
{
	public Rect windowRect;

	public bool GUIEnabled;

	public bool CamEnabled;

	public GUISkin mySkin;

	public string instruction;

	public Texture Logo;

	public instructions()
	{
		windowRect = new Rect(300, 50, 700, 600);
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
		GUI.DrawTexture(new Rect(250, 20, 200, 100), Logo);
		GUI.Label(new Rect(20, 140, 660, 400), instruction);

		// An x of 300 with width 100 centres the button in the 700-wide window.
		if (GUI.Button(new Rect(300, 550, 100, 30), "Close"))
			GUIEnabled = false;
	}

	public virtual void Main()
	{
	}
}
