/*
 * Shows an outcrop field-notebook window when this object is clicked. The click sets GUIEnabled
 * and plays the assigned audio, OnGUI then draws the window each pass through DoMyWindow using
 * mySkin, and the Close button clears the flag. All text and textures come from the public fields,
 * and the constructor values are only defaults.
 */
using System;
using UnityEngine;

[Serializable]
public class OutcropNotebook : MonoBehaviour
{
	public Rect windowRect;

	public AudioSource audio;

	public bool GUIEnabled;

	public bool CamEnabled;

	public GUISkin mySkin;

	public Texture OutcropTexture;

	public Texture FossilTexture;

	public Texture FossilTexture2;

	public string outcropdisc;

	public string summary;

	public string Lithology1;

	public string Lithology2;

	public string FieldSketchNote;

	public string bedding;

	public string cleavage;

	public string intersection;

	public string fossil1;

	public string fossil2;

	public OutcropNotebook()
	{
		windowRect = new Rect(0, 0, 1000, 600);
		outcropdisc = "FILL ME IN ***** Bacon ipsum dolor sit amet kevin tongue meatball strip steak corned beef capicola. Chicken ham hock tenderloin corned beef ham pork belly short loin flank";
		summary = "FILL ME IN **** Bacon ipsum dolor sit amet kevin tongue meatball strip steak corned beef capicola. Chicken ham hock tenderloin corned beef ham pork belly short loin flank shoulder cow pork chop. Beef ribs leberkas meatloaf t-bone swine pork chop pancetta cow beef shankle ham hock bresaola bacon jerky. Tri-tip chuck ham hock andouille beef ribs kielbasa, chicken bacon short loin frankfurter shank.";
		Lithology1 = "Litho Caption";
		Lithology2 = "Litho Caption";
		FieldSketchNote = string.Empty;
		bedding = string.Empty;
		cleavage = string.Empty;
		intersection = string.Empty;
		fossil1 = "Caption";
		fossil2 = "Caption";
	}

	public virtual void OnGUI()
	{
		if (GUIEnabled)
		{
			GUI.skin = mySkin;
			// Storing the returned rect is how GUI.Window carries the window's position across
			// frames.
			windowRect = GUI.Window(0, windowRect, DoMyWindow, string.Empty);
		}
	}

	public virtual void OnMouseDown()
	{
		GUIEnabled = true;
		audio.Play();
	}

	/// <summary>
	/// Positions are window-local in a 1000x600 window. The left column (x 10–490) holds the
	/// outcrop image, lithology captions, description, sketch note and the three readings. The
	/// right column (x 510–990) holds the summary and the two captioned fossil images.
	/// </summary>
	public virtual void DoMyWindow(int windowID)
	{
		GUI.DrawTexture(new Rect(10, 20, 480, 260), OutcropTexture);
		GUI.Label(new Rect(10, 285, 235, 20), Lithology1);
		GUI.Label(new Rect(255, 285, 235, 20), Lithology2);
		GUI.Label(new Rect(10, 310, 480, 90), outcropdisc);
		GUI.Label(new Rect(10, 405, 480, 60), FieldSketchNote);
		GUI.Label(new Rect(10, 470, 160, 40), "Bedding: " + bedding);
		GUI.Label(new Rect(170, 470, 160, 40), "Cleavage: " + cleavage);
		GUI.Label(new Rect(330, 470, 160, 40), "Intersection: " + intersection);
		GUI.Label(new Rect(510, 20, 480, 200), summary);
		GUI.DrawTexture(new Rect(510, 230, 235, 235), FossilTexture);
		GUI.Label(new Rect(510, 470, 235, 20), fossil1);
		GUI.DrawTexture(new Rect(755, 230, 235, 235), FossilTexture2);
		GUI.Label(new Rect(755, 470, 235, 20), fossil2);

		// Clearing the flag stops OnGUI drawing the window; clicking the object again reopens it
		// and replays the audio.
		if (GUI.Button(new Rect(450, 560, 100, 30), "Close"))
			GUIEnabled = false;
	}

	public virtual void Main()
	{
	}
}
