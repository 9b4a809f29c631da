using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.UI;


public class MainMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
   
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void OnGUI(){
		// Rect takes x, y, width and height in pixels from the top-left.
		GUI.Button (new Rect (207, 61, 160, 30), "Play");
		
	}

}
