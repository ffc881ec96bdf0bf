/*
 * Each test drives the host through Program.Build and Program.Frame, then checks either the lines
 * the engine writes to standard output or the state left in the scene. The constructor rebuilds
 * the scene before every test with output discarded. Frames then captures the output of only the
 * frames it runs. Commands in the tests are the same text lines that Main would read from input.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the stand-in engine's state is static. Each test builds the scene anew.
public class FieldTripTests
{
	/// <summary>
	/// xUnit constructs the class anew for each test, so every test starts at time 0 in a fresh
	/// scene. Screen's full-screen and cursor flags are not reset, so the full-screen test compares
	/// against the value it finds rather than against a fixed one.
	/// </summary>
	public FieldTripTests()
	{
		Console.SetOut(TextWriter.Null);
		Program.Build();
	}

	/// <summary>
	/// Each call swaps in a new writer, so the string holds only the lines written by these frames.
	/// </summary>
	private static string Frames(params string[] lines)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);

		foreach (string line in lines)
			Program.Frame(line);

		return output.ToString();
	}

	/// <summary>
	/// The text is read from the TextMesh itself because Show.Line writes newlines as backslash-n,
	/// while the asserted text holds real ones.
	/// </summary>
	private static string GpsText()
	{
		return GameObject.Find("GPS").GetComponent<TextMesh>().text;
	}

	[Fact]
	public void EscapeQuitsAndNothingMoreRuns()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// The g after escape stays unread because Main stops once quitting is set, so gpsup must
		// not appear.
		Console.SetIn(new StringReader("escape\ng\n"));
		Program.Main();
		Assert.Contains("Application: quit", output.ToString());
		Assert.DoesNotContain("gpsup", output.ToString());
	}

	[Fact]
	public void GRaisesTheGps()
	{
		Assert.Contains("GPS: animation gpsup", Frames("g"));
	}

	[Fact]
	public void GAndCASecondTimePutAwayTheGpsCompassAndMapCamera()
	{
		Frames("g", "c");
		string output = Frames("g", "c");
		Assert.Contains("GPS: animation gpsdown", output);
		// wait 0 runs one frame without moving the clock, only to see what OnGUI draws.
		Assert.DoesNotContain("texture compass", Frames("wait 0"));
		Assert.True(Camera.main.enabled);
		Assert.False(GameObject.Find("MapCamera").GetComponent<Camera>().enabled);
	}

	[Fact]
	public void FarOutcropIsHiddenAndCannotBeClickedNearOneShows()
	{
		GameObject outcrop = GameObject.Find("Outcrop");
		// From (100, 0, 100) the outcrop at (20, 0, 20) is about 113 units away; from (18, 0, 18)
		// it is about 2.8.
		string far = Frames("move 100 0 100", "click Outcrop");
		Assert.Contains("Outcrop: renderer off", far);
		Assert.DoesNotContain("plays pages", far);
		Assert.Equal(2, outcrop.layer);
		Frames("move 18 0 18");
		Assert.True(outcrop.GetComponent<Renderer>().enabled);
		Assert.Equal(0, outcrop.layer);
	}

	[Fact]
	public void CShowsTheCompassTurnedByMinusTheHeading()
	{
		string output = Frames("c", "turn 90");
		Assert.Contains("GUI: turn -90 around", output);
		Assert.Contains("GUI: texture compass", output);
		Assert.Contains("GUI: texture needle", output);
	}

	[Fact]
	public void GpsReadsFakeCoordinatesFrom5000Eastwards()
	{
		Frames("move 5000 7 10", "wait 2");
		// The fake easting 300000 plus x 5000 gives 305000, the fake northing 4000000 plus z 10
		// gives 4000010, and 0.02 + 2 = 2.02 s reads 0:02.
		Assert.Contains("Eastings: 305000 \n Northings: 4000010 \n Elev: 5 m\n \n Time Elapsed: 0:02", GpsText());
	}

	[Fact]
	public void GpsReadsPlainEastingsWestOf5000AndOnlyEvery2Seconds()
	{
		Frames("move 4999 2 0", "wait 2");
		Frames("move 10 2 0", "wait 1");
		// The second pair ends at 3.04 s, less than 2 s after the reading at 2.02 s, so the text
		// must still show x 4999 rather than 10.
		Assert.Contains("Eastings: 4999 ", GpsText());
	}

	[Fact]
	public void GpsClockRollsOverTo1Minute()
	{
		// The two frames add up to 60.5 s, which must read 1:00.
		Frames("wait 30", "wait 30.5");
		Assert.EndsWith("Time Elapsed: 1:00", GpsText());
	}

	[Fact]
	public void WaterTexturesScrollWithTime()
	{
		string output = Frames("wait 10");
		Assert.Contains("Water: _MainTex offset (0.5, 1)", output);
		Assert.Contains("Water: _HeightTex offset (0.5, 1)", output);
		Assert.Contains("Water: _FoamTex offset (0.25, 1)", output);
	}

	[Fact]
	public void ClickingTheButtonTogglesFullScreen()
	{
		bool before = Screen.fullScreen;
		Frames("click FullscreenButton");
		Assert.NotEqual(before, Screen.fullScreen);
	}

	[Fact]
	public void JetPassesAfter100SecondsThenTheTimerIsDrawnAgain()
	{
		// The two frames end at 99.9 s and 100.1 s with no jet; the next frame, still at 100.1 s,
		// must play it.
		Assert.DoesNotContain("plays jet", Frames("wait 99.9", "wait 0.2"));
		Assert.Contains("Jets: plays jet", Frames("wait 0"));
		Assert.InRange(GameObject.Find("Jets").GetComponent<RandomJet>().timerPeriod, 200f, 599f);
	}

	[Fact]
	public void InstructionsShowUntilClosed()
	{
		string output = Frames("wait 0");
		Assert.Contains("GUI: texture Logo", output);
		Assert.Contains("GUI: label INSTRUCTIONS", output);
		Frames("press Close");
		Assert.DoesNotContain("INSTRUCTIONS", Frames("wait 0"));
	}

	[Fact]
	public void ClickingTheOutcropOpensItsNotebookUntilClosed()
	{
		// Moving next to the outcrop first puts it back on a clickable layer before the click.
		string output = Frames("move 18 0 18", "click Outcrop");
		Assert.Contains("Outcrop: plays pages", output);
		Assert.Contains("GUI: texture FossilTexture2", output);
		Assert.Contains("GUI: label FILL ME IN *****", output);
		Assert.Contains("GUI: label Cleavage: ", output);
		Frames("press Close");
		Assert.DoesNotContain("FILL ME IN", Frames("wait 0"));
	}

	[Fact]
	public void ClickingOutcrop1OpensItsWindowUntilClosed()
	{
		string output = Frames("move -18 0 38", "click Outcrop1");
		Assert.Contains("GUI: texture Outcrop1Texture", output);
		Assert.Contains("GUI: label Foliation: ", output);
		Frames("press Close");
		Assert.DoesNotContain("Foliation", Frames("wait 0"));
	}

	[Fact]
	public void CSwitchesToTheMapCamera()
	{
		Frames("c");
		Assert.False(Camera.main.enabled);
		Assert.True(GameObject.Find("MapCamera").GetComponent<Camera>().enabled);
	}

	[Fact]
	public void ReleasingTheMouseOnTheButtonPlaysItsClick()
	{
		string output = Frames("click FullscreenButton");
		Assert.Contains("FullscreenButton: plays click", output);
		Assert.Contains("Hi", output);
	}

	[Fact]
	public void XLocksThenUnlocksTheCursor()
	{
		Assert.Contains("Screen: cursor locked\nScreen: cursor unlocked", Frames("x"));
	}

	[Fact]
	public void TMovesTheCameraAndOrbitTargetToTheMap()
	{
		Frames("t");
		// The stub's Vector3 overrides no Equals, so Assert.Equal relies on default value-type
		// equality; offsetmap 1000 and offsetdrop 50 from Build give these values.
		Assert.Equal(new Vector3(-1000f, 50f, 0f), GameObject.Find("MapCamera").transform.position);
		Assert.Equal(new Vector3(-1000f, 0f, 0f), GameObject.Find("OrbitTarget").transform.position);
	}

	[Fact]
	public void TTwiceBringsTheCameraAndOrbitTargetBack()
	{
		Frames("t", "t");
		Assert.Equal(new Vector3(0f, 0f, 0f), GameObject.Find("MapCamera").transform.position);
		Assert.Equal(new Vector3(0f, 0f, 0f), GameObject.Find("OrbitTarget").transform.position);
	}

	[Fact]
	public void WaterfallTextureAndBumpMapScrollWithTime()
	{
		string output = Frames("wait 10");
		Assert.Contains("Waterfall: _MainTex offset (0, -0.5)", output);
		// Only the start of the bump-map offset is matched, which leaves its further float digits
		// free.
		Assert.Contains("Waterfall: _BumpMap offset (0, -0.42", output);
	}

	[Fact]
	public void EnteringTheVanCarriesTheGeologist()
	{
		Assert.Contains("Van: plays van at 0.7", Frames("enter Van"));
		Assert.Equal(new Vector3(500f, 2f, 800f), GameObject.Find("GEOLOGISTController").transform.position);
	}
}
