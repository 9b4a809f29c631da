/*
 * Counts a time limit down each frame, shows the whole seconds left as a label and a bar of ten
 * images, and loads the MissionFailed scene once time runs out. Start keeps the starting time so
 * the bar is scaled to it.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeManager : MonoBehaviour
{
	Text text;

	public Rigidbody rb;
	/// <summary>
	/// The value at Start, 46 by default, becomes the full length of the bar.
	/// </summary>
	public float timeLeft = 46f;
	float maxTime;

	public RawImage speedBlock_01;
	public RawImage speedBlock_02;
	public RawImage speedBlock_03;
	public RawImage speedBlock_04;
	public RawImage speedBlock_05;
	public RawImage speedBlock_06;
	public RawImage speedBlock_07;
	public RawImage speedBlock_08;
	public RawImage speedBlock_09;
	public RawImage speedBlock_10;

	// Use this for initialization
	void Start ()
	{
		maxTime = timeLeft;
	}

	void FixedUpdate()
	{
	}

	void Awake ()
	{
		text = GetComponent<Text>();	
	}

	void Update ()
	{
		timeLeft -= Time.deltaTime;
		// This text is replaced below in the same frame, so the label shows only whole seconds.
		text.text = "time Left:" + timeLeft;

		if (timeLeft < 0f) {
			// The rest of Update still runs after this call.
			Application.LoadLevel ("MissionFailed");
		}

		int intTime = (int)timeLeft;
		text.text = intTime + " Sec.";
		SetTimeBlocks ();
	}

	void SetTimeBlocks()
	{
		// The time is split into eleven steps: with 46 seconds a step is about 4.18, so all ten
		// blocks show at first, block 10 goes out below 41.8 seconds and block 1 below about 4.18.
		float oneBlock = maxTime / 11f;

		if (timeLeft >= oneBlock * 1f) {
			speedBlock_01.enabled = true;
		} else {
			speedBlock_01.enabled = false;
		}
		if (timeLeft >= oneBlock * 2f) {
			speedBlock_02.enabled = true;
		} else {
			speedBlock_02.enabled = false;
		}
		if (timeLeft >= oneBlock * 3f) {
			speedBlock_03.enabled = true;
		} else {
			speedBlock_03.enabled = false;
		}
		if (timeLeft >= oneBlock * 4f) {
			speedBlock_04.enabled = true;
		} else {
			speedBlock_04.enabled = false;
		}
		if (timeLeft >= oneBlock * 5f) {
			speedBlock_05.enabled = true;
		} else {
			speedBlock_05.enabled = false;
		}
		if (timeLeft >= oneBlock * 6f) {
			speedBlock_06.enabled = true;
		} else {
			speedBlock_06.enabled = false;
		}
		if (timeLeft >= oneBlock * 7f) {
			speedBlock_07.enabled = true;
		} else {
			speedBlock_07.enabled = false;
		}
		if (timeLeft >= oneBlock * 8f) {
			speedBlock_08.enabled = true;
		} else {
			speedBlock_08.enabled = false;
		}
		if (timeLeft >= oneBlock * 9f) {
			speedBlock_09.enabled = true;
		} else {
			speedBlock_09.enabled = false;
		}
		if (timeLeft >= oneBlock * 10f) {
			speedBlock_10.enabled = true;
		} else {
			speedBlock_10.enabled = false;
		}
	}
}
