/*
 * Pushes a rigidbody craft along its local forward axis with Up and Down, and rolls it toward a
 * target rotation that Left and Right step. Start must run first, because it fetches the Rigidbody
 * and seeds the target from the current rotation.
 */
using UnityEngine;


public class TunnelControllerV003 : MonoBehaviour {

	public Rigidbody rb;

	public GameObject RotatableGameObj;

	public VirtualJoystick joystick;

	public float thrust = 3f;
	public float speed = 8f;
	public float moveSpeed = 5f;

	public float turnSpeed = 3f;

	public float smooth = 1f;

	Quaternion targetRotation;

	bool GuiBtnGas;
	Vector2 touchPos;


	public Vector3 MoveVector{ get; set; }

	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody> ();

		this.targetRotation = transform.rotation;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKey(KeyCode.UpArrow) || GuiBtnGas == true)		// GO
		{
			print ("up key was pressed");
			// Scaling by deltaTime over fixedDeltaTime fits the push to frame length: at 60 fps
			// with a 0.02 s step, each frame applies about 0.83 of thrust.
			rb.AddForce(-transform.forward * thrust * Time.deltaTime / Time.fixedDeltaTime);
		} 

		if (Input.GetKey(KeyCode.DownArrow))				// Backwards
		{
			print ("down key was pressed");
			rb.AddForce(transform.forward * thrust * Time.deltaTime / Time.fixedDeltaTime);
		}


		if (Input.GetKey(KeyCode.LeftArrow)) 
		{
			print ("left key was pressed");
			// The target turns 100 degrees per second, for example 1 degree in a 0.01 s frame.
			targetRotation *= Quaternion.AngleAxis(2 * 50 * Time.deltaTime, Vector3.forward);
		}

		if (Input.GetKey(KeyCode.RightArrow)) 
		{
			print ("right key was pressed");
			targetRotation *= Quaternion.AngleAxis(2 * 50 * Time.deltaTime, Vector3.back);
		}
			
		// Each frame closes the fraction smooth times deltaTime of the gap; with smooth 1 at 60
		// fps that is about 1.7%, so the roll eases in.
		transform.rotation = Quaternion.Lerp(transform.rotation, targetRotation, 1f*smooth*Time.deltaTime);
	}
}
