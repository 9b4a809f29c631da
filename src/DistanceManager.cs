/*
 * Turns the gap between two transforms into level progress. Each frame, Update measures the
 * distance, truncates it to a whole number, writes it to the Text on this object and calls
 * SetDistanceBlocks to light a ten-segment bar. Once that number reaches maxDistance, the passed
 * flag named by levelName is set on GameControl.gameControl and the MissionPassed scene is loaded.
 * Start replaces the text field with the Text on the same GameObject, so that component must be
 * there.
 */
using UnityEngine;
using UnityEngine.UI;



public class DistanceManager : MonoBehaviour {

    /// <summary>
    /// Must be one of level01 to level06 to mark a level passed; any other value only logs, and
    /// MissionPassed still loads.
    /// </summary>
    public string levelName = "level01";
    public int distance;
    public float maxDistance = 100;
    public Text text;

    public Transform firstObject;
    public Transform secondObject;

    public RawImage distanceBlock_01;
    public RawImage distanceBlock_02;
    public RawImage distanceBlock_03;
    public RawImage distanceBlock_04;
    public RawImage distanceBlock_05;
    public RawImage distanceBlock_06;
    public RawImage distanceBlock_07;
    public RawImage distanceBlock_08;
    public RawImage distanceBlock_09;
    public RawImage distanceBlock_10;

    // Use this for initialization
    void Start () {
		text = GetComponent<Text>();
		distance = 0;
	}
	
	void Awake(){
	}
	
	// Update is called once per frame
	void Update () {
		
		
		float dist = Vector3.Distance(firstObject.position,secondObject.position);

        if (dist <= 0.999){
        }

        // The cast drops the fraction, so 9.9 shows as 9 and the goal check below counts only
        // whole units.
        int intDistance = (int)dist;
		distance = intDistance;
		
		text.text = "DISTANCE: " + distance;

        //Set distance blocks
        SetDistanceBlocks();



        //Check if player went to far
        if(intDistance >= (int)maxDistance){
            Debug.Log("Logica distance: True");
            Debug.Log("intDistance: " + intDistance);
            Debug.Log("maxDistance: " + maxDistance);


            switch (levelName){
                case "level01":
                    GameControl.gameControl.level01IsPassed = true;
                    break;
                case "level02":
                    GameControl.gameControl.level02IsPassed = true;
                    break;
                case "level03":
                    GameControl.gameControl.level03IsPassed = true;
                    break;
                case "level04":
                    GameControl.gameControl.level04IsPassed = true;
                    break;
                case "level05":
                    GameControl.gameControl.level05IsPassed = true;
                    break;
                case "level06":
                    GameControl.gameControl.level06IsPassed = true;
                    break;
                default:
                    Debug.Log("switch statement nakijken");
                    break;
            }


            Application.LoadLevel("MissionPassed");
        }
	}

    /// <summary>
    /// Reads only fields, so calling it again just redraws the bar from the current distance.
    /// </summary>
    public void SetDistanceBlocks(){
        // Splits maxDistance into eleven steps and lights block k once distance reaches k steps,
        // so the tenth block lights at ten elevenths and the bar is full before the level ends.
        // With maxDistance 100 a step is about 9.09; at distance 50, blocks 1 to 5 light (5 steps
        // is 45.45) and block 6 stays off (54.55).
        float fltOneElevenths = maxDistance / 11;

        if (distance >= fltOneElevenths * 1){
            distanceBlock_01.enabled = true;
        }else{
            distanceBlock_01.enabled = false;
        }

        if (distance >= fltOneElevenths * 2){
            distanceBlock_02.enabled = true;
        }else{
            distanceBlock_02.enabled = false;
        }


        if (distance >= fltOneElevenths * 3){
            distanceBlock_03.enabled = true;
        }else{
            distanceBlock_03.enabled = false;
        }


        if (distance >= fltOneElevenths * 4){
            distanceBlock_04.enabled = true;
        }else{
            distanceBlock_04.enabled = false;
        }


        if (distance >= fltOneElevenths * 5){
            distanceBlock_05.enabled = true;
        }else{
            distanceBlock_05.enabled = false;
        }


        if (distance >= fltOneElevenths * 6){
            distanceBlock_06.enabled = true;
        }else{
            distanceBlock_06.enabled = false;
        }


        if (distance >= fltOneElevenths * 7){
            distanceBlock_07.enabled = true;
        }else{
            distanceBlock_07.enabled = false;
        }


        if (distance >= fltOneElevenths * 8){
            distanceBlock_08.enabled = true;
        }else{
            distanceBlock_08.enabled = false;
        }


        if (distance >= fltOneElevenths * 9){
            distanceBlock_09.enabled = true;
        }else{
            distanceBlock_09.enabled = false;
        }


        if (distance >= fltOneElevenths * 10){
            distanceBlock_10.enabled = true;
        }else{
            distanceBlock_10.enabled = false;
        }
    }

}
