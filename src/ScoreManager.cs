using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour {
	
	public static int score;
	Text text;
	
	// Use this for initialization
	void Awake () {
		
		// Awake sets the static score back to zero whenever this object loads.
		text = GetComponent<Text>();
		score = 0;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Input.GetKeyDown(KeyCode.W))
		{
			score ++;
		}
		text.text = "Score: " + score;
	}
}
