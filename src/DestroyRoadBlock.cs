/*
 * Destroys any object tagged RoadBlock or Player that enters this trigger, and then loads the
 * Level_01 scene from Update.
 */
using UnityEngine;

public class DestroyRoadBlock : MonoBehaviour {
	
	private bool hasCollision;
	
	// Use this for initialization
	void Start () {
		Debug.Log ("Start");
		print ("Start");
		
		
	}
	
	// Update is called once per frame
	void Update () {
		Debug.Log ("Update");
		print ("Update");
		
		
		// The flag is set only in OnTriggerEnter and is never cleared here, so the load runs from
		// the first Update after a matching trigger.
		if (hasCollision.Equals(true)) {
			Debug.Log("LoadLevel");
			Application.LoadLevel("Level_01");
		}
		
	}
	
	
	void OnTriggerEnter (Collider other) {
		Debug.Log ("Collision detected");
		print ("Collision detected");
		
		if (other.tag == "RoadBlock") {
			hasCollision = true;
			Debug.Log ("Collision RoadBlock");
			print ("Collision RoadBlock");
			
			Destroy (other.gameObject);
		}
		if (other.tag == "Player") {
			hasCollision = true;
			Debug.Log ("Collision Player");
			print ("Collision Player");
			
			Destroy (other.gameObject);
		}
	}
	
	
	
	
	
	
}
