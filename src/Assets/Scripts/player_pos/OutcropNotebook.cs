using System;
using UnityEngine;

[Serializable]
public partial class OutcropNotebook : MonoBehaviour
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
		windowRect = new Rect((float)0, (float)0, (float)1000, (float)600);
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
			windowRect = GUI.Window(0, windowRect, DoMyWindow, string.Empty);
		}
	}

	public virtual void OnMouseDown()
	{
		GUIEnabled = true;
		audio.Play();
	}

	public virtual void DoMyWindow(int windowID)
	{
		GUI.DrawTexture(new Rect((float)10, (float)20, (float)480, (float)260), OutcropTexture);
		GUI.Label(new Rect((float)10, (float)285, (float)235, (float)20), Lithology1);
		GUI.Label(new Rect((float)255, (float)285, (float)235, (float)20), Lithology2);
		GUI.Label(new Rect((float)10, (float)310, (float)480, (float)90), outcropdisc);
		GUI.Label(new Rect((float)10, (float)405, (float)480, (float)60), FieldSketchNote);
		GUI.Label(new Rect((float)10, (float)470, (float)160, (float)40), "Bedding: " + bedding);
		GUI.Label(new Rect((float)170, (float)470, (float)160, (float)40), "Cleavage: " + cleavage);
		GUI.Label(new Rect((float)330, (float)470, (float)160, (float)40), "Intersection: " + intersection);
		GUI.Label(new Rect((float)510, (float)20, (float)480, (float)200), summary);
		GUI.DrawTexture(new Rect((float)510, (float)230, (float)235, (float)235), FossilTexture);
		GUI.Label(new Rect((float)510, (float)470, (float)235, (float)20), fossil1);
		GUI.DrawTexture(new Rect((float)755, (float)230, (float)235, (float)235), FossilTexture2);
		GUI.Label(new Rect((float)755, (float)470, (float)235, (float)20), fossil2);

		if (GUI.Button(new Rect((float)450, (float)560, (float)100, (float)30), "Close"))
			GUIEnabled = false;
	}

	public virtual void Main()
	{
	}
}
