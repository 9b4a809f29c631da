/*
 * Tracks level progress by a count of destroyed balls held in CentralData.centralData. Start
 * resets that count to zero and binds the Text on this object. Each frame, Update shows the count
 * and redraws a ten-segment bar through SetBallBlocks. Once the count reaches intMaxGoalBalls, it
 * sets the passed flag named by levelName on GameControl.gameControl and loads MissionPassed. The
 * collision handler here removes objects tagged Ball but does not change the count itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class SphereManager : MonoBehaviour {

    /// <summary>
    /// Uses the same level01 to level06 names as the switch below; any other name only logs before
    /// MissionPassed loads.
    /// </summary>
    public string levelName = "level01";
    public Text text;
    public Transform firstObject;

    /// <summary>
    /// Number of destroyed balls that ends the level; it also scales the progress bar.
    /// </summary>
    public int intMaxGoalBalls = 8;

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
        // The count lives on CentralData.centralData rather than on this component, so it is
        // cleared here and progress starts from zero each time this object starts.
        CentralData.centralData.destroyedBalls = 0;
	}

    void OnCollisionEnter (Collision col) {
        if(col.gameObject.tag == "Ball"){
            Destroy (col.gameObject);
        }
    }
	
	void Awake(){
  
	}
	
	// Update is called once per frame
	void Update () {

        float fGoalEnds = intMaxGoalBalls;
        int iScriptDestroyedBalls = CentralData.centralData.destroyedBalls;

        text.text = "BALLS: " + iScriptDestroyedBalls;

        //Set ball blocks
        SetBallBlocks();

        //STARTED BY GOAL-CONTROLLER2
        if (iScriptDestroyedBalls >= fGoalEnds){
            Debug.Log("Spheres ended");
            Debug.Log("Spheres scriptDestroyedBalls: " + iScriptDestroyedBalls);

            //set global level var to passed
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

    public void SetBallBlocks(){
        float fGoalEnds = intMaxGoalBalls;
        // Uses eleven steps as in the distance bar. With 8 goal balls a step is about 0.727, so 1
        // ball lights block 1, 2 balls light blocks 1 and 2, 3 balls light blocks 1 to 4 (4 steps
        // is 2.91), and from 8 balls (10 steps is 7.27) all ten are lit.
        float fOneElevenths = fGoalEnds / 11;
        int iScriptDestroyedBalls = CentralData.centralData.destroyedBalls;

        if (iScriptDestroyedBalls >= fOneElevenths * 1){
            distanceBlock_01.enabled = true;
        }else{
            distanceBlock_01.enabled = false;
        }

        if (iScriptDestroyedBalls >= fOneElevenths * 2){
            distanceBlock_02.enabled = true;
        }else{
            distanceBlock_02.enabled = false;
        }


        if (iScriptDestroyedBalls >= fOneElevenths * 3){
            distanceBlock_03.enabled = true;
        }else{
            distanceBlock_03.enabled = false;
        }


        if (iScriptDestroyedBalls >= fOneElevenths * 4){
            distanceBlock_04.enabled = true;
        }else{
            distanceBlock_04.enabled = false;
        }


        if (iScriptDestroyedBalls >= fOneElevenths * 5){
            distanceBlock_05.enabled = true;
        }else{
            distanceBlock_05.enabled = false;
        }


        if (iScriptDestroyedBalls >= fOneElevenths * 6){
            distanceBlock_06.enabled = true;
        }else{
            distanceBlock_06.enabled = false;
        }


        if (iScriptDestroyedBalls >= fOneElevenths * 7){
            distanceBlock_07.enabled = true;
        }else{
            distanceBlock_07.enabled = false;
        }


        if (iScriptDestroyedBalls >= fOneElevenths * 8){
            distanceBlock_08.enabled = true;
        }else{
            distanceBlock_08.enabled = false;
        }


        if (iScriptDestroyedBalls >= fOneElevenths * 9){
            distanceBlock_09.enabled = true;
        }else{
            distanceBlock_09.enabled = false;
        }


        if (iScriptDestroyedBalls >= fOneElevenths * 10){
            distanceBlock_10.enabled = true;
        }else{
            distanceBlock_10.enabled = false;
        }
    }
}
