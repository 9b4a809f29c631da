using UnityEngine;

public class TunnelControllerV001 : MonoBehaviour
{
	public Rigidbody rb;
	public float thrust;
	public float speed;
	public float turnSpeed;

	// Use this for initialization
	void Start ()
	{
		rb = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKey(KeyCode.UpArrow))
		{
			print ("up key was pressed");
			// Up pushes along -forward and down along +forward, so holding both cancels out.
			rb.AddForce(-transform.forward * thrust * Time.deltaTime / Time.fixedDeltaTime);
		}

		if (Input.GetKey(KeyCode.DownArrow))
		{
			print ("down key was pressed");
			rb.AddForce( transform.forward * thrust * Time.deltaTime / Time.fixedDeltaTime );
		}

		if(Input.GetKey(KeyCode.LeftArrow))
		{
			print ("left key was pressed");
			// This rolls about the local z axis by turnSpeed degrees each fiftieth of a second.
			transform.Rotate(0f, 0f, turnSpeed * 50 * Time.deltaTime);
		}
		if(Input.GetKey(KeyCode.RightArrow))
		{
			print ("right key was pressed");
			transform.Rotate(0f, 0f, -turnSpeed * 50 * Time.deltaTime);
		}
	}
}
