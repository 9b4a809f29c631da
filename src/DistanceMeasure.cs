using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// dist is static, so every instance shares one value, and each Awake resets it.
/// </summary>
public class DistanceMeasure : MonoBehaviour {
	
	public static float dist;
	Text text;
	public Transform otherObject;
	
	// Use this for initialization
	void Awake () {
		
		text = GetComponent<Text>();
		dist = 0;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// If otherObject is missing or destroyed, the last distance stays on screen.
		if(otherObject){
			dist = Vector3.Distance(otherObject.position,transform.position);
			print("Distance to other: " + dist);
		}
		text.text = "Distance: " + dist;
	}
}
