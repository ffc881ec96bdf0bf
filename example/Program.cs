// The host: it does Unity's part for the scripts and no more. Build sets up the field trip's scene as
// Unity's scene would, with blank placeholders for the art, and Frame runs one frame for one line of input.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// The loop ends when Console.ReadLine gives null at the end of input or when a frame has set
	/// Application.quitting. The flag is tested before reading, so any line after the one that quit
	/// is never consumed.
	/// </summary>
	public static void Main()
	{
		Build();

		string line;

		while (!Application.quitting && (line = Console.ReadLine()) != null)
			Frame(line);
	}

	public static void Build()
	{
		// GameObject.scene is static and Find returns the first match, so a second Build without
		// this would leave old objects ahead of the new ones. With the clock and quitting also
		// reset, Build can run again in the same process.
		GameObject.scene.Clear();
		Time.time = 0f;
		Application.quitting = false;

		GameObject geologist = new GameObject("GEOLOGISTController");
		// The stub's Camera.main is a plain field, so the host points it at the geologist's
		// camera, which CamSwitch then gets as camera1.
		Camera.main = geologist.AddComponent<Camera>();
		geologist.AddComponent<escapekey>();
		geologist.AddComponent<centermouse>();

		GameObject map = new GameObject("MapCamera");
		CamSwitch camSwitch = map.AddComponent<CamSwitch>();
		camSwitch.camera1 = Camera.main;
		camSwitch.camera2 = map.AddComponent<Camera>();
		CameraOffsetToggle offset = map.AddComponent<CameraOffsetToggle>();
		offset.offsetmap = 1000f;
		offset.offsetdrop = 50f;
		offset.orbitcampos = new GameObject("OrbitTarget").transform;

		GameObject gps = new GameObject("GPS");
		gps.AddComponent<TextMesh>();
		gps.AddComponent<Renderer>();
		CoordinateDisplay display = gps.AddComponent<CoordinateDisplay>();
		display.tracked = display.player = geologist.transform;
		display.fakeeasting = 300000f;
		display.fakenorthing = 4000000f;
		gps.AddComponent<Animation>();
		GPS_reveal reveal = gps.AddComponent<GPS_reveal>();
		reveal.gpsup = "gpsup";
		reveal.gpsdown = "gpsdown";

		GameObject hud = new GameObject("HUD");
		CompassOverlay compass = hud.AddComponent<CompassOverlay>();
		compass.player = geologist.transform;
		compass.compass = Art("compass");
		compass.needle = Art("needle");
		instructions instructions = hud.AddComponent<instructions>();
		instructions.GUIEnabled = true;
		instructions.Logo = Art("Logo");

		GameObject button = new GameObject("FullscreenButton");
		button.AddComponent<fullscreentoggle>();
		button.AddComponent<AudioSource>();
		button.AddComponent<ClickSound>().sound = Sound("click");

		GameObject outcrop = Rock("Outcrop", 20f, 20f);
		AudioSource pages = outcrop.AddComponent<AudioSource>();
		pages.clip = Sound("pages");
		OutcropNotebook notebook = outcrop.AddComponent<OutcropNotebook>();
		notebook.audio = pages;
		notebook.OutcropTexture = Art("OutcropTexture");
		notebook.FossilTexture = Art("FossilTexture");
		notebook.FossilTexture2 = Art("FossilTexture2");
		outcrop1_popup popup = Rock("Outcrop1", -20f, 40f).AddComponent<outcrop1_popup>();
		popup.OutcropTexture = Art("Outcrop1Texture");
		popup.FossilTexture = Art("Outcrop1FossilTexture");

		GameObject water = new GameObject("Water");
		water.AddComponent<Renderer>();
		water.AddComponent<UVScroller_water>();
		GameObject waterfall = new GameObject("Waterfall");
		waterfall.AddComponent<Renderer>();
		waterfall.AddComponent<DualTextureScroller>();

		GameObject jets = new GameObject("Jets");
		jets.AddComponent<AudioSource>().clip = Sound("jet");
		jets.AddComponent<RandomJet>();

		GameObject van = new GameObject("Van");
		van.AddComponent<AudioSource>();
		TravelScript travel = van.AddComponent<TravelScript>();
		travel.travelpoint = new Vector3(500f, 2f, 800f);
		travel.van = Sound("van");

		// Start goes out only after every object exists, so any Start can find the others. The
		// scene is copied first because a game object made during Start adds itself to the list
		// being walked.
		foreach (GameObject gameObject in GameObject.scene.ToArray())
			gameObject.SendMessage("Start");
	}

	public static void Frame(string line)
	{
		string[] word = line.Split(' ');
		Transform geologist = GameObject.Find("GEOLOGISTController").transform;
		// The key and the pressed button are cleared and deltaTime is reset to 0.02 s in each
		// frame, so a key or a press lasts exactly one frame.
		Input.keyDown = null;
		GUI.clicked = null;
		Time.deltaTime = 0.02f;

		switch (word[0])
		{
			case "wait":
				// wait replaces deltaTime, so wait 0 runs a frame without moving the clock and
				// wait 2 moves it by 2 s instead of 0.02.
				Time.deltaTime = Number(word[1]);
				break;
			case "move":
				geologist.position = new Vector3(Number(word[1]), Number(word[2]), Number(word[3]));
				break;
			case "turn":
				geologist.eulerAngles = new Vector3(0f, Number(word[1]), 0f);
				break;
			case "click":
				GameObject clicked = GameObject.Find(word[1]);

				// Objects on layer 2 get no mouse messages, as with Unity's Ignore Raycast layer;
				// down and up both arrive in this frame, before Update runs.
				if (clicked.layer != 2)
				{
					clicked.SendMessage("OnMouseDown");
					clicked.SendMessage("OnMouseUp");
				}
				break;
			case "press":
				// The rest of the line is the button text, spaces included, and GUI.Button returns
				// true for a button with exactly that text.
				GUI.clicked = line.Substring("press ".Length);
				break;
			case "enter":
				GameObject.Find(word[1]).SendMessage("OnTriggerEnter");
				break;
			default:
				// Any other word is a key name; GetKeyDown compares it with the lower-cased
				// KeyCode name, so g matches KeyCode.G.
				Input.keyDown = word[0];
				break;
		}

		// The clock moves before any Update, so scripts see the new time in this frame: starting
		// from 0, wait 2 gives Time.time 2.
		Time.time += Time.deltaTime;

		// Every Update runs before any OnGUI, and once a script calls Application.Quit, no later
		// object gets a message.
		foreach (string message in new string[] { "Update", "OnGUI" })
			foreach (GameObject gameObject in GameObject.scene.ToArray())
				if (!Application.quitting)
					gameObject.SendMessage(message);
	}

	private static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	private static Texture2D Art(string name)
	{
		return new Texture2D { name = name };
	}

	private static AudioClip Sound(string name)
	{
		return new AudioClip { name = name };
	}

	private static GameObject Rock(string name, float x, float z)
	{
		GameObject rock = new GameObject(name);
		rock.transform.position = new Vector3(x, 0f, z);
		rock.AddComponent<Renderer>();
		rock.AddComponent<DistanceLodSwitch>();
		return rock;
	}
}
