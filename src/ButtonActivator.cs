/*
 * Sets the start state of six level buttons, each with a red and a green image. SetButtons runs
 * once from Start: button 1 shows green, every other image is hidden, and then the saved
 * level01IsPassed preference decides whether button 2 shows green or red. Buttons 3 to 6 keep both
 * images hidden.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonActivator : MonoBehaviour {

    public GameObject btn01;
    public RawImage btn01Red;
    public RawImage btn01Green;

    public GameObject btn02;
    public RawImage btn02Red;
    public RawImage btn02Green;

    public GameObject btn03;
    public RawImage btn03Red;
    public RawImage btn03Green;

    public GameObject btn04;
    public RawImage btn04Red;
    public RawImage btn04Green;

    public GameObject btn05;
    public RawImage btn05Red;
    public RawImage btn05Green;

    public GameObject btn06;
    public RawImage btn06Red;
    public RawImage btn06Green;

    // Use this for initialization
    void Start () {

        SetButtons();

       
	}
	
	// Update is called once per frame
	void Update () {
	}

    void SetButtons(){
        //Set first btn green + btn red disable
        //Then check 'if' by every level
        btn01Green.enabled = true;
        btn01Red.enabled = false;

        //Start  & reset for off prefab images
        btn02Green.enabled = false;
        btn02Red.enabled = false;

        btn03Green.enabled = false;
        btn03Red.enabled = false;

        btn04Green.enabled = false;
        btn04Red.enabled = false;

        btn05Green.enabled = false;
        btn05Red.enabled = false;

        btn06Green.enabled = false;
        btn06Red.enabled = false;

        //check level passings
        int intLevel01 = PlayerPrefs.GetInt("level01IsPassed");
        Debug.Log("File -> Level 01 is passed: " + intLevel01);
        // GetInt gives 0 when the key was never saved, so a fresh install shows button 2 red; only
        // a stored value of 1 turns it green.
        if(intLevel01 == 1){
            btn02Green.enabled = true;
            btn02Red.enabled = false;
        }else{
            btn02Green.enabled = false;
            btn02Red.enabled = true;
        }
    }
}
