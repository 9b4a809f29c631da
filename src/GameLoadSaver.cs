using UnityEngine;

public class GameLoadSaver : MonoBehaviour
{
    public bool loadData;
    public bool saveData;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame while one flag is set, so the file is read or written each frame. Both
        // set or neither set does nothing.
        if(loadData == true && saveData == true)
        {
            // do nothing, files can only save or load
        }

        else if(loadData == false && saveData == false)
        {
            //do nothing, no save or load active
        }

        else if(loadData == true)
        {
            GameControl.gameControl.Load();
            
        }
        else if(saveData == true)
        {
           GameControl.gameControl.Save();
        }

    }
}
