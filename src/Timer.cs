using UnityEngine;

public class Timer : MonoBehaviour
{
	/// <summary>
	/// Counts down in scaled seconds.
	/// </summary>
	public float timeLeft = 30.0f;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		timeLeft -= Time.deltaTime;
		// Exactly zero does not fail the level; only a value below zero loads MissionFailed.
		if (timeLeft < 0) {
			Application.LoadLevel("MissionFailed");
		}
	}
}
