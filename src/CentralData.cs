using UnityEngine;

/// <summary>
/// Holds the destroyed-ball count across scene loads.
/// </summary>
public class CentralData : MonoBehaviour
{
    // Essentially it's a static field which will have same value in every instances of that class (like a global variable).
    public static CentralData centralData;
    public int destroyedBalls;
    
    /// <summary>
    /// Keeps one instance: the first survives scene loads and later copies destroy their own
    /// GameObject.
    /// </summary>
    private void Awake(){
        if(centralData == null){
            DontDestroyOnLoad(gameObject);
            centralData = this;
        } else if(centralData != this){
            Destroy(gameObject);
        }
    }


    // Start is called before the first frame update
    void Start()
    {
        destroyedBalls = 0;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void AddDestroyedBall()
    {
        destroyedBalls = destroyedBalls + 1;
    }
}
