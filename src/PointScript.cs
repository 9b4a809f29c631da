/*
 * Adds one to the shared static playerScore on each frame W goes down.
 */
using UnityEngine;

public class PointScript : MonoBehaviour {

	public static int playerScore;

	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.W)){
			playerScore++;
		}
	}

}
