/*
 * Shows the rigidbody's speed as a km/h label and a bar of ten images. FixedUpdate stores the
 * speed in a field, and each Update reads it, writes the label and switches the images.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpeedManager : MonoBehaviour
{
	Text text;
	/// <summary>
	/// Written only in FixedUpdate and read in Update; it is 0 until the first physics step, so
	/// every block starts off.
	/// </summary>
	float speed;
	public Rigidbody rb;

	/// <summary>
	/// Block 1 lights at 1 km/h, and each later block 30 km/h on, up to block 10 at 270.
	/// </summary>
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
		
	}

	void FixedUpdate()
	{
		// The velocity is in metres a second, and 3.6 times that is km/h: a magnitude of 5 gives 18.
		speed = rb.velocity.magnitude;
		speed = speed * 3.6f;
	}

	void Awake ()
	{
		text = GetComponent<Text>();	
	}

	void Update ()
	{
		int intSpeed = (int)speed;
		text.text = intSpeed + " km/h";
		SetSpeedBlocks ();
	}

	void SetSpeedBlocks()
	{
		// Truncation sets the thresholds: 29.9 km/h gives 29, so block 2 stays off, and at 95 km/h
		// blocks 1 to 4 are on.
		int intSpeed = (int)speed;

		if (intSpeed >= 1) {
			speedBlock_01.enabled = true;
		} else {
			speedBlock_01.enabled = false;
		}

		if (intSpeed >= 30) {
			speedBlock_02.enabled = true;
		} else {
			speedBlock_02.enabled = false;
		}

		if (intSpeed >= 60) {
			speedBlock_03.enabled = true;
		} else {
			speedBlock_03.enabled = false;
		}

		if (intSpeed >= 90) {
			speedBlock_04.enabled = true;
		} else {
			speedBlock_04.enabled = false;
		}

		if (intSpeed >= 120) {
			speedBlock_05.enabled = true;
		} else {
			speedBlock_05.enabled = false;
		}

		if (intSpeed >= 150) {
			speedBlock_06.enabled = true;
		} else {
			speedBlock_06.enabled = false;
		}

		if (intSpeed >= 180) {
			speedBlock_07.enabled = true;
		} else {
			speedBlock_07.enabled = false;
		}

		if (intSpeed >= 210) {
			speedBlock_08.enabled = true;
		} else {
			speedBlock_08.enabled = false;
		}

		if (intSpeed >= 240) {
			speedBlock_09.enabled = true;
		} else {
			speedBlock_09.enabled = false;
		}

		if (intSpeed >= 270) {
			speedBlock_10.enabled = true;
		} else {
			speedBlock_10.enabled = false;
		}
	}
}
