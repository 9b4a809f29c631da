using UnityEngine;

/// <summary>
/// Counts balls only in its own field; the shared CentralData count is not changed here.
/// </summary>
public class DestroyBall : MonoBehaviour
{
    public int destroyedBalls;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

     /// <summary>
     /// A ball reaching this object by either collision or trigger is counted.
     /// </summary>
     void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Ball")
        {
            Destroy(col.gameObject);
            destroyedBalls = destroyedBalls + 1 ;
        }
    }

    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag.Equals("Ball"))
        {
            Destroy(other.gameObject);
            destroyedBalls = destroyedBalls + 1;
            Debug.Log("Ball destroyed: OnTriggerEnter");
        }
    }
}
