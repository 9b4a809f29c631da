using UnityEngine;

public class LoadLevel01 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	   
	    
		


	    // This runs on the first frame, so this scene hands straight off to Level_01_B.
	    Application.LoadLevel("Level_01_B");


	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
