/*
 * Moves this object between two fixed positions on a one-second clock and shows elapsed play time.
 * Start launches the Playtimer coroutine, which counts whole seconds into playtime, splits them
 * into seconds, minutes, hours and days, and calls ControleTijd to pick the position. OnGUI draws
 * a button that toggles the time label.
 */
using UnityEngine;
using System.Collections;

public class StartupCamera2 : MonoBehaviour {

	public int playtime = 0;
	private int seconds;
	private int minutes;
	private int hours;
	private int days;
	
	private bool timeVisible = true;

		// Use this for initialization
		void Start () {
		StartCoroutine("Playtimer");

		Debug.Log("<color=red>Fatal error:</color> Start");
		}
		
		IEnumerator Playtimer () {
		while (true) {
			yield return new WaitForSeconds (1);
			playtime ++;
			// Example: playtime 3725 gives 5 seconds, 2 minutes, 1 hour and 0 days; days wrap
			// after 365.
			seconds = (playtime % 60);
			minutes = (playtime / 60) % 60;
			hours = (playtime / 3600) % 24;
			days = (playtime / 86400) % 365;
			
			ControleTijd ();
		}
		}
		
		void ControleTijd (){
		// Seconds 0 to 10 of each minute use the first position, and the other 49 use the second.
		if (seconds <= 10) {
				firstPositionCamera ();
			Debug.Log("<color=blue>Info:</color> Eerste camera positie");
		
			} else {
				secondPositionCamera ();
			Debug.Log("<color=blue>Info:</color> Tweede camera positie");
			}
		}
		
		void OnGUI () {
		// The button swaps between two output states on each press
		if (GUI.Button (new Rect (100, 100, 40, 40), "ShowTime")) {
			if (timeVisible == true) {
					timeVisible = false;
			} else {
					timeVisible = true;
			}
			}
		
		if (timeVisible == true) {
			GUI.Label (new Rect (50, 50, 400, 50), "Playtime = " + days + " Days "
		                   + hours + " Hours "
		                   + minutes + " Minutes "
		                   + seconds + " Seconds");
		}
		}
		
		// Update is called once per frame
		void Update () {
	Debug.Log("<color=green>Fatal error:</color> Update");
		}
	
		void firstPositionCamera (){
		transform.position = new Vector3(371,180,45);
		print (transform.position.x);
		}
	
		void secondPositionCamera (){
		transform.position = new Vector3(-21,180,55);
		}
	}
