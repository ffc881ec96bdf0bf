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

	public virtual void Main()
	{
	}
}
