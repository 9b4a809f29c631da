using UnityEngine;


public class HudScript : MonoBehaviour {


		
		private static int currentscore;

	int count;
	string Text;

	public Component scriptText;
	public GameObject fooText;
	GameObject myTextgameObject;
	UnityEngine.UI.Text ourComponent;

	// Use this for initialization
	void Start () {
		count = 0;
		// The leading slash makes Find match only a root object. A null result throws on
		// GetComponent.
		scriptText = GameObject.Find("/VirtualDisplay/TextScore").GetComponent("Text");
		
	     UnityEngine.UI.Text foo = fooText.GetComponent<UnityEngine.UI.Text>();


		// Get the GameObject Component from this GameObject
	    myTextgameObject = GameObject.Find("MyText");
		// MyText must exist and be active at Start, because Find skips inactive objects.
		ourComponent = myTextgameObject.GetComponent<UnityEngine.UI.Text>();
		// Do whatever you like with the Component here.
		ourComponent.text = "Hey, I'm some randoms score !!";
		setCountText();
	}
	
	void setCountText(){
		Text = "Count: " + count;
		((UnityEngine.UI.Text)scriptText).text = Text;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.W)){
			count++;
		}
		setCountText();
	}
	
	void OnGUI()
	{
	}
}
