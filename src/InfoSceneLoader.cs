using UnityEngine;


// Press on start, loads the level to the scene after a certain amount of time
public class InfoSceneLoader : MonoBehaviour
{
    public string levelToLoad = "Level_01";
    public int intTimeLeft = 5;
    private float floatTimeLeft;
   
    // Start is called before the first frame update
    void Start()
    {
        // A value of 5 loads the level after about 5 seconds. LoadLevel then repeats each frame
        // until the scene changes.
        floatTimeLeft = intTimeLeft;
    }

    // Update is called once per frame
    void Update()
    {
        floatTimeLeft -= Time.deltaTime;

        //if the timer has ran out, load the level
        if(floatTimeLeft < 0)
        {
           Application.LoadLevel(levelToLoad);
        }
    }
}
