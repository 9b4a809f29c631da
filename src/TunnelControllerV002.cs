using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Moves a rigidbody craft along its local forward axis and rolls it toward a target rotation that
/// key presses step by 2 degrees per fiftieth of a second.
/// </summary>
public class TunnelControllerV002 : MonoBehaviour
{
	public Rigidbody rb;
	public VirtualJoystick joystick;

	public float thrust = 3f;
	public float speed = 8f;

	public float turnSpeed = 3f;

	public float smooth = 1f;

	Quaternion targetRotation;

	bool GuiBtnGas;
	Vector2 touchPos;	// Used for controller Joystick positioning on the screen OnGUI

	void Start ()
	{
		this.targetRotation = transform.rotation;
	}


	void Update ()
	{
		if (Input.GetKey(KeyCode.UpArrow) || GuiBtnGas == true) 
		{
			print ("up key was pressed");
			// Thrust pushes along negative forward, so "up" moves the craft backward along its own
			// forward axis.
			rb.AddForce(-transform.forward * thrust * Time.deltaTime / Time.fixedDeltaTime);
			GuiBtnGas = false;
		} 

		if (Input.GetKey(KeyCode.DownArrow)) 
		{
			print ("down key was pressed");
			rb.AddForce(transform.forward * thrust * Time.deltaTime / Time.fixedDeltaTime);
		}


		if (Input.GetKey(KeyCode.LeftArrow)) 
		{
			print ("left key was pressed");
			// The target steps 2 degrees for each fiftieth of a second the key is held, whatever the
			// frame rate.
			targetRotation *= Quaternion.AngleAxis(2 * 50 * Time.deltaTime, Vector3.forward);
		}

		if (Input.GetKey(KeyCode.RightArrow)) 
		{
			print ("right key was pressed");
			targetRotation *= Quaternion.AngleAxis(2 * 50 * Time.deltaTime, Vector3.back);
		}

		float stickHorizontal = joystick.Horizontal ();
		Debug.Log ("joystick Horizontal: " + stickHorizontal);

		// Lerp factor is smooth times deltaTime; at 60 fps with smooth 1 it covers about 1/60 of
		// the remaining angle each frame.
		transform.rotation = Quaternion.Lerp(transform.rotation, targetRotation, 1f*smooth*Time.deltaTime);
	}

	void OnGUI()
	{
		if (GUI.Button (new Rect (25, 25, 100, 30), "Button"))
		{
			print ("Button was pressed");
		}
		else 
		{
		}

		if (Input.touchCount > 0)
		{
			Touch touch = Input.GetTouch (0);
			touchPos.x = touch.position.x;			// de plek op het scherm van de touch
			// GUI coordinates start at the top, touch coordinates at the bottom, so y is flipped.
			touchPos.y = Screen.height - touch.position.y;
		}
		

		if (GUI.Button (new Rect (touchPos.x, touchPos.y, 300, 60), "Geef Gas")) 
		{
			// GUI.Button is true only on the release event, so the flag holds until Update has
			// given gas for one frame.
			GuiBtnGas = true;
		} 
		else 
		{
		}
	}
}
