/*
 * Keeps the player's level progress in a single instance that survives scene loads. Awake makes
 * the first instance the shared GameControl.gameControl and destroys any later copy, so scenes
 * always reach the same flags. Save copies the eighteen level flags into a serializable PlayerData
 * and writes it as JSON to playerInfo.dat under Application.persistentDataPath. Load reads that
 * file back into the flags, and DeleteSave removes it. An ads counter is also kept here for other
 * scripts to raise and reset.
 */
using UnityEngine;
using System.IO;

public class GameControl : MonoBehaviour
{

    /// <summary>
    /// Null until the first Awake runs; scripts that read it in their own Start depend on that
    /// Awake having happened first.
    /// </summary>
    public static GameControl gameControl;
    // change this time length to increase or decrease the amount of time needed before the user has watched
    // number of videos so the next video is played
    public int adsCounter = 1;

    // variables for necesary to store
    public bool level01IsPassed;
    public bool level02IsPassed;
    public bool level03IsPassed;
    public bool level04IsPassed;
    public bool level05IsPassed;
    public bool level06IsPassed;
    public bool level07IsPassed;
    public bool level08IsPassed;
    public bool level09IsPassed;
    public bool level10IsPassed;
    public bool level11IsPassed;
    public bool level12IsPassed;
    public bool level13IsPassed;
    public bool level14IsPassed;
    public bool level15IsPassed;
    public bool level16IsPassed;
    public bool level17IsPassed;
    public bool level18IsPassed;


    /// <summary>
    /// DontDestroyOnLoad keeps the first instance alive across scene loads; a copy arriving with a
    /// reloaded scene destroys its whole GameObject.
    /// </summary>
    void Awake(){
        if(gameControl == null){
            DontDestroyOnLoad(gameObject);
            gameControl = this;
        } else if(gameControl != this){
            Destroy(gameObject);
        }
    }

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnEnable()
    {
         print("script was enabled");
     }

    void OnDisable()
    {
        print("script was removed");
    }

    // Saves the level progress to a file
    public void Save()
    {
        // store data in a container
        PlayerData data = new PlayerData();
        
        // Copied field by field; a new level flag must be added here, in Load and in PlayerData.
        data.level01IsPassed = level01IsPassed;
        data.level02IsPassed = level02IsPassed;
        data.level03IsPassed = level03IsPassed;
        data.level04IsPassed = level04IsPassed;
        data.level05IsPassed = level05IsPassed;
        data.level06IsPassed = level06IsPassed;
        data.level07IsPassed = level07IsPassed;
        data.level08IsPassed = level08IsPassed;
        data.level09IsPassed = level09IsPassed;
        data.level10IsPassed = level10IsPassed;
        data.level11IsPassed = level11IsPassed;
        data.level12IsPassed = level12IsPassed;
        data.level13IsPassed = level13IsPassed;
        data.level14IsPassed = level14IsPassed;
        data.level15IsPassed = level15IsPassed;
        data.level16IsPassed = level16IsPassed;
        data.level17IsPassed = level17IsPassed;
        data.level18IsPassed = level18IsPassed;

        // Code to write the container to the file as text
        File.WriteAllText(Application.persistentDataPath + "/playerInfo.dat", JsonUtility.ToJson(data));
    }

    /// <summary>
    /// Does nothing when no file exists. Malformed JSON makes FromJson throw ArgumentException,
    /// which is caught, and the in-memory flags are kept. Flags missing from the JSON come back as
    /// false.
    /// </summary>
    public void Load()
    {
        if (File.Exists(Application.persistentDataPath + "/playerInfo.dat"))
        {
            PlayerData data;
            try
            {
                data = JsonUtility.FromJson<PlayerData>(File.ReadAllText(Application.persistentDataPath + "/playerInfo.dat"));
            }
            catch (System.ArgumentException)
            {
                return;
            }
            // A null result also leaves the current flags untouched.
            if (data == null)
            {
                return;
            }

            level01IsPassed = data.level01IsPassed;
            level02IsPassed = data.level02IsPassed;
            level03IsPassed = data.level03IsPassed;
            level04IsPassed = data.level04IsPassed;
            level05IsPassed = data.level05IsPassed;
            level06IsPassed = data.level06IsPassed;
            level07IsPassed = data.level07IsPassed;
            level08IsPassed = data.level08IsPassed;
            level09IsPassed = data.level09IsPassed;
            level10IsPassed = data.level10IsPassed;
            level11IsPassed = data.level11IsPassed;
            level12IsPassed = data.level12IsPassed;
            level13IsPassed = data.level13IsPassed;
            level14IsPassed = data.level14IsPassed;
            level15IsPassed = data.level15IsPassed;
            level16IsPassed = data.level16IsPassed;
            level17IsPassed = data.level17IsPassed;
            level18IsPassed = data.level18IsPassed;

        }
    }

    /// <summary>
    /// Only the file is removed; the flags in memory stay set, so the next Save writes them back.
    /// </summary>
    public void DeleteSave()
    {
        if (File.Exists(Application.persistentDataPath + "/playerInfo.dat"))
        {
            File.Delete(Application.persistentDataPath + "/playerInfo.dat");

        }
    }

    // Add value to the number of games for showing ads
    public void AddAdsCounter()
    {
        adsCounter = adsCounter + 1;
    }

    // Reset the ads counter
    public void ResetAdsCounter()
    {
        // Resets to 0, while a fresh instance starts at 1.
        adsCounter = 0;
    }
}


// Container 
[System.Serializable]
class PlayerData
{
    /// <summary>
    /// JsonUtility maps these public fields by name, so renaming one stops older save files from
    /// filling it; it then reads as false.
    /// </summary>
    public bool level01IsPassed;
    public bool level02IsPassed;
    public bool level03IsPassed;
    public bool level04IsPassed;
    public bool level05IsPassed;
    public bool level06IsPassed;
    public bool level07IsPassed;
    public bool level08IsPassed;
    public bool level09IsPassed;
    public bool level10IsPassed;
    public bool level11IsPassed;
    public bool level12IsPassed;
    public bool level13IsPassed;
    public bool level14IsPassed;
    public bool level15IsPassed;
    public bool level16IsPassed;
    public bool level17IsPassed;
    public bool level18IsPassed;
}
