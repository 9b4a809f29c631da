using UnityEngine;

public class ApplicationQuit : MonoBehaviour
{
   
    // Start is called before the first frame update
    void Start()
    {
        // Quits as soon as this object starts. Application.Quit has no effect in the Unity editor.
        Application.Quit();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
