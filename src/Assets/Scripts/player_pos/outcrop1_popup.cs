/*
 * Opens an outcrop popup when this object is clicked. OnMouseDown sets GUIEnabled, OnGUI draws the
 * window through DoMyWindow with mySkin while the flag holds, and Close clears it. Unlike
 * OutcropNotebook, it plays no sound, shows one fossil image and lists foliation instead of
 * cleavage.
 */
using System;
using UnityEngine;

[Serializable]
public class outcrop1_popup : MonoBehaviour
{
	public Rect windowRect;

	public bool GUIEnabled;

	public bool CamEnabled;

	public GUISkin mySkin;

	public Texture OutcropTexture;

	public Texture FossilTexture;

	public string summary;

	public string bedding;

	public string foliation;

	public string intersection;

	public outcrop1_popup()
	{
		windowRect = new Rect(50, 50, 1000, 600);
		summary = "Bacon ipsum dolor sit amet kevin tongue meatball strip steak corned beef capicola. Chicken ham hock tenderloin corned beef ham pork belly short loin flank shoulder cow pork chop. Beef ribs leberkas meatloaf t-bone swine pork chop pancetta cow beef shankle ham hock bresaola bacon jerky. Tri-tip chuck ham hock andouille beef ribs kielbasa, chicken bacon short loin frankfurter shank. Short ribs rump sirloin kielbasa, bresaola meatloaf capicola filet mignon beef boudin pork chop. Fatback chicken andouille, hamburger prosciutto kevin turkey chuck. Turducken turkey swine sirloin salami.";
		// Single spaces leave the readings blank after their labels until real values are
		// assigned.
		bedding = " ";
		foliation = " ";
		intersection = " ";
	}

	public virtual void OnGUI()
	{
		if (GUIEnabled)
		{
			GUI.skin = mySkin;
			// Storing the returned rect keeps the window's position from one pass to the next.
			windowRect = GUI.Window(0, windowRect, DoMyWindow, string.Empty);
		}
	}

	public virtual void OnMouseDown()
	{
		GUIEnabled = true;
	}

	/// <summary>
	/// The outcrop image and summary sit side by side at y 20, with the three readings at y 330 and
	/// the fossil image below the summary. Close sits at x 450, centred in the 1000-wide window.
	/// </summary>
	public virtual void DoMyWindow(int windowID)
	{
		GUI.DrawTexture(new Rect(10, 20, 480, 300), OutcropTexture);
		GUI.Label(new Rect(510, 20, 480, 300), summary);
		GUI.Label(new Rect(10, 330, 160, 40), "Bedding: " + bedding);
		GUI.Label(new Rect(170, 330, 160, 40), "Foliation: " + foliation);
		GUI.Label(new Rect(330, 330, 160, 40), "Intersection: " + intersection);
		GUI.DrawTexture(new Rect(510, 330, 235, 200), FossilTexture);

		if (GUI.Button(new Rect(450, 560, 100, 30), "Close"))
			GUIEnabled = false;
	}

	public virtual void Main()
	{
	}
}
