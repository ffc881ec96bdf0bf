/*
 * Writes a GPS-style readout into the attached TextMesh every frame. About every two seconds it
 * samples the tracked transform's rounded position, turns x and z into eastings and northings with
 * offsets, and adds the player's movement since the last sample. A separate seconds counter builds
 * the minutes:seconds elapsed-time string.
 */
using System;
using UnityEngine;

[Serializable]
public class CoordinateDisplay : MonoBehaviour
{
	public Transform tracked;

	public string coordinates;

	public float fakenorthing;

	public float fakeeasting;

	public float eastings;

	public float northings;

	public float eoffset;

	public float noffset;

	public float travelled;

	private float distanceTravelled;

	private Vector3 lastPosition;

	public Transform player;

	public float sec;

	public int intsec;

	public int minutes;

	public object seconds;

	public object time;

	public int gpstime;

	public float gpsElapsedSeconds;

	public float coordsx;

	public float coordsy;

	public float coordsz;

	public string eastingText;

	public string elevationText;

	public string northingText;

	public CoordinateDisplay()
	{
	}

	public virtual void Start()
	{
		lastPosition = player.position;
		GetComponent<TextMesh>().GetComponent<Renderer>().material.color = Color.black;
	}

	public virtual void Update()
	{
		sec += Time.deltaTime;
		intsec = (int)sec;
		gpsElapsedSeconds += Time.deltaTime;
		gpstime = (int)gpsElapsedSeconds;

		// Seconds below 10 get a leading zero, so 7 s shows as "07".
		if (intsec < 10)
			seconds = "0" + intsec;
		else
			seconds = intsec;

		// gpsElapsedSeconds is reset only inside this block, so the position text refreshes about
		// every two seconds and keeps its last values in between.
		if (gpstime >= 2)
		{
			Debug.Log("tick gpstime");
			coordsx = Mathf.Round(tracked.position.x);
			// Elevation is the tracked y minus 2, rounded.
			coordsy = Mathf.Round(tracked.position.y - 2f);
			coordsz = Mathf.Round(tracked.position.z);
			eastings = fakeeasting + coordsx + eoffset;

			// fakeeasting counts only when rounded x is at least 5000. For example, x = 1200 with
			// eoffset 300 gives 1500 whatever fakeeasting holds. Northings always include
			// fakenorthing.
			if (!(coordsx >= 5000f))
				eastings = coordsx + eoffset;

			northings = fakenorthing + coordsz + noffset;
			Debug.Log("eastings: " + eastings + " coordsx: " + coordsx + " eoffset: " + eoffset + " fakeeasting:" + fakeeasting);
			eastingText = eastings.ToString();
			elevationText = coordsy.ToString();
			northingText = northings.ToString();
			// Distance is summed between two-second samples, so it measures straight lines between
			// samples rather than the full path.
			distanceTravelled += Vector3.Distance(player.position, lastPosition);
			lastPosition = player.position;
			gpsElapsedSeconds = 0f;
		}

		// Once 60 whole seconds pass, the minute count rises and seconds restart at "00".
		if (intsec >= 60)
		{
			minutes++;
			sec = 0f;
			seconds = "00";
		}

		time = minutes + ":" + seconds;
		travelled = Mathf.Round(distanceTravelled);

		coordinates = " GPS: \n \n Eastings: " + eastingText + " " + "\n Northings: " + northingText + " " + "\n Elev: " + elevationText + " m" + "\n \n Time Elapsed: " + time;
		GetComponent<TextMesh>().text = coordinates;
	}

	public virtual void Main()
	{
	}
}
