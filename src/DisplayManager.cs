/*
 * Runs one level's HUD and its win and lose rules. Start picks the distance, time and ball goals
 * for levelName and resets the shared ball count. Each Update refreshes the distance, speed, time
 * and ball text, checking a goal as each value is drawn. Reaching a goal sets the matching levelNN
 * flag on the GameControl singleton and then loads "MissionPassed". Running out of time loads
 * "MissionFailed". The ball count comes from the CentralData singleton, and speed is sampled from
 * rb in FixedUpdate, so both singletons must exist before this component starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayManager : MonoBehaviour
{
    // TextFields
    public Text timeText;
    public Text speedText;
    public Text distanceText;
    public Text spheresText;

    // Car specific info
    public Transform carObject;
    /// <summary>
    /// Its velocity is the only source of the displayed speed.
    /// </summary>
    public Rigidbody rb;
    /// <summary>
    /// Distance is measured as a straight line from this object, not along the path the car has
    /// driven.
    /// </summary>
    public Transform startLineObject;

    // Contains the current car distance from the startpoint
    private int traveledDistance;
    // Contains the end goal of 500m min to 99999 max
    private float maxDistance;
    // Contains the carSpeed in km/h
    private float carSpeed;
    // Contains the max amount of time alloted for every level
    private float maxTime;
    // Contains the max amount of balls that need to be destroyed to meet the goal
    private int intMaxGoalBalls;

    
    // Changes the level depending on this string (is also used in different scene management files
    public string levelName = "level01";
    // sets the timeLeft for every level to 46s by default
    private float timeLeft =  46;

    // Start is called before the first frame update
    void Start()
    {
        //set all game goals according to current level
        setGameGoals();
        // Placeholders only; the first Update replaces all four.
        timeText.text = "0 / 0";
        speedText.text = "0 KM/U";
        distanceText.text = "0 / 0 ";
        spheresText.text = "0 / 0";

        traveledDistance = 0;
        // Must come after setGameGoals, because timeLeft is only then set for this level; maxTime
        // stays fixed as the total shown after the slash.
        maxTime = timeLeft;
        // Clears the count carried over in the persistent CentralData, so balls from an earlier
        // level do not count here.
        CentralData.centralData.destroyedBalls = 0;
    }

    //Update is called once per frame
    void Update()
    {
        //Updates the traveled distance/timemanager/sphere manager
        DistanceManager();
        // Distance, time and ball checks can each call LoadLevel in the same frame; whichever call
        // is made last decides which scene comes next.
        SpeedManager();
        TimeManager();
        SphereManager();
    }

    void FixedUpdate() 
    {        
        // The velocity is in metres a second, and 3.6 times that is km/h: 10 m/s shows as 36.
        carSpeed = rb.velocity.magnitude;
        carSpeed = carSpeed*3.6f;
    }

    /// <summary>
    /// Removes a Ball-tagged object that touches this object, without adding it to the CentralData
    /// count.
    /// </summary>
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Ball")
        {
            Destroy(col.gameObject);
        }
    }

    //declaring all different gameGoals using switch case statement
    private void setGameGoals()
    {
        //contains all the difference variables of the diffrent goals per level
        switch(levelName) {
         // Distance levels set intMaxGoalBalls to 0 so SphereManager never passes them. Ball
         // levels set maxDistance to 99999, which DistanceManager shows as "----".
         case "level01":
            maxDistance = 900f;
            timeLeft = 46;
            intMaxGoalBalls = 0;
            break;
         case "level02":
            maxDistance = 99999;
            timeLeft = 46;
            intMaxGoalBalls = 8;
            break;
         case "level03":
            maxDistance = 700f;
            timeLeft = 46;
            intMaxGoalBalls = 0; 
            break;
         case "level04":
            maxDistance = 1800;
            timeLeft = 51;
            intMaxGoalBalls = 0; 
            break;
         case "level05":
            maxDistance = 99999;
            timeLeft = 46;
            intMaxGoalBalls = 16; 
            break;
         case "level06":
            maxDistance = 1400f;
            timeLeft = 46;
            intMaxGoalBalls = 0; 
            break;
          case "level07":
            maxDistance = 2700f;
            timeLeft = 60;
            intMaxGoalBalls = 0; 
            break;
         case "level08":
            maxDistance = 99999;
            timeLeft = 60;
            intMaxGoalBalls = 24; 
            break;
         case "level09":
            maxDistance = 2100f;
            timeLeft = 60;
            intMaxGoalBalls = 0; 
            break;
         case "level10":
            maxDistance = 3600f;
            timeLeft = 60;
            intMaxGoalBalls = 0; 
            break;
         case "level11":
            maxDistance = 99999;
            timeLeft = 60;
            intMaxGoalBalls = 32; 
            break;
         case "level12":
            maxDistance = 2800f;
            timeLeft = 60;
            intMaxGoalBalls = 0; 
            break;
        case "level13":
            maxDistance = 4500f;
            timeLeft = 90;
            intMaxGoalBalls = 0; 
            break;
        case "level14":
            maxDistance = 99999;
            timeLeft = 90;
            intMaxGoalBalls = 32; 
            break;
        case "level15":
            maxDistance = 3500f;
            timeLeft = 90;
            intMaxGoalBalls = 0; 
            break;
         case "level16":
            maxDistance = 5400f;
            timeLeft = 90;
            intMaxGoalBalls = 0; 
            break;
        case "level17":
            maxDistance = 99999;
            timeLeft = 90;
            intMaxGoalBalls = 48; 
            break;
        case "level18":
            maxDistance = 4200f;
            timeLeft = 90;
            intMaxGoalBalls = 0; 
            break;
         // An unmatched levelName leaves maxDistance at 0 and the ball goal at 0, with 46 seconds;
         // any distance then meets the distance goal, so the first Update already counts the level
         // as passed.
         default:
            Debug.Log("switch statement nakijken");
            break;
        }
    }


    private void SphereManager()
    {
        // Float copy of the goal, used only for the comparison below.
        float maxBallsCount = intMaxGoalBalls;
        int currentBallCount = CentralData.centralData.destroyedBalls;
        spheresText.text = currentBallCount + " / " + intMaxGoalBalls;

        // 0 means there are no balls set to be destroyed
        if(intMaxGoalBalls != 0)
        {
            // Uses >= rather than ==, so passing more balls in one frame still counts; for level05
            // the level passes at 16.
            if(currentBallCount >= maxBallsCount)
            {
                switch(levelName) {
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
                    case "level07":
                    GameControl.gameControl.level07IsPassed = true;
                    break;
                case "level08":
                    GameControl.gameControl.level08IsPassed = true;
                    break;
                case "level09":
                    GameControl.gameControl.level09IsPassed = true;
                    break;
                case "level10":
                    GameControl.gameControl.level10IsPassed = true;
                    break;
                case "level11":
                    GameControl.gameControl.level11IsPassed = true;
                    break;
                case "level12":
                    GameControl.gameControl.level12IsPassed = true;
                    break;
                case "level13":
                    GameControl.gameControl.level13IsPassed = true;
                    break;
                case "level14":
                    GameControl.gameControl.level14IsPassed = true;
                    break;
                case "level15":
                    GameControl.gameControl.level15IsPassed = true;
                    break;
                case "level16":
                    GameControl.gameControl.level16IsPassed = true;
                    break;
                case "level17":
                    GameControl.gameControl.level17IsPassed = true;
                    break;
                case "level18":
                    GameControl.gameControl.level18IsPassed = true;
                    break;
                default:
                    Debug.Log("switch statement nakijken");
                    break;
                }
                // The flag is set before the scene change so the persistent GameControl already
                // carries it into MissionPassed.
                Application.LoadLevel("MissionPassed");
            }
        }
    }

    /// <summary>
    /// Counts down by frame time. For example, starting from 46, after 10.3 s the text reads "35 /
    /// 46".
    /// </summary>
    private void TimeManager()
    {
        timeLeft -= Time.deltaTime;
  
        //if the timer has ran out fail the mission
        if(timeLeft < 0)
        {
            // The text below is still updated in this frame after the load is requested.
            Application.LoadLevel("MissionFailed");
        }

        //make the timeleft an integer to display on the textfield
        int intTimeLeft = (int)timeLeft;
        // The int cast truncates toward zero, so 35.9 shows as 35.
        timeText.text = intTimeLeft + " / " + (int)maxTime;
    }

    private void SpeedManager()
    {
        // Truncation, not rounding: 59.9 shows as 59.
        int intCarSpeed = (int)carSpeed;
        speedText.text = intCarSpeed + " KM/U";
    }

    private void DistanceManager()
    {
        float distanceToStartLine = Vector3.Distance(carObject.transform.position, startLineObject.transform.position);
        // Truncated to whole metres; this value is both displayed and used for the goal check.
        int intDistance = (int)distanceToStartLine;
        traveledDistance = intDistance;

        //if the distance has no max value show ---- 
        if(maxDistance == 99999)
        {
            distanceText.text = traveledDistance + " / ----";
        }
        else
        {
            distanceText.text = traveledDistance + " / " + maxDistance;
        }
        
        //If the car travels passed the given distance goal for every level, load the missionpassed screen
        if(intDistance >= (int)maxDistance)
        {
            // Same level-to-flag mapping as in SphereManager; a new level needs a case added in
            // both places and in setGameGoals.
            switch(levelName) {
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
                case "level07":
                    GameControl.gameControl.level07IsPassed = true;
                    break;
                case "level08":
                    GameControl.gameControl.level08IsPassed = true;
                    break;
                case "level09":
                    GameControl.gameControl.level09IsPassed = true;
                    break;
                case "level10":
                    GameControl.gameControl.level10IsPassed = true;
                    break;
                case "level11":
                    GameControl.gameControl.level11IsPassed = true;
                    break;
                case "level12":
                    GameControl.gameControl.level12IsPassed = true;
                    break;
                case "level13":
                    GameControl.gameControl.level13IsPassed = true;
                    break;
                case "level14":
                    GameControl.gameControl.level14IsPassed = true;
                    break;
                case "level15":
                    GameControl.gameControl.level15IsPassed = true;
                    break;
                case "level16":
                    GameControl.gameControl.level16IsPassed = true;
                    break;
                case "level17":
                    GameControl.gameControl.level17IsPassed = true;
                    break;
                case "level18":
                    GameControl.gameControl.level18IsPassed = true;
                    break;
                default:
                    Debug.Log("switch statement nakijken");
                    break;
                }
            Application.LoadLevel("MissionPassed");
        }
    }
}
