using UnityEngine;


public class Destroyer : MonoBehaviour
{
    public int destroyedBalls;
    public Transform carObject;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Requires CentralData.centralData and carObject to be set. Each ball is counted both here and
    /// in CentralData.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag.Equals("Ball"))
        {
            Destroy(other.gameObject);
            destroyedBalls = destroyedBalls + 1;
            CentralData.centralData.AddDestroyedBall();
            Debug.Log("Destroyer: OnTriggerEnter");

            // Code om te testen wanneer de bal zo dichtbij is vlak voor de botsing
            float distanceToCar = Vector3.Distance(carObject.position, transform.position);
            float distance2 = Vector3.Distance(other.gameObject.transform.position, transform.position);

            Debug.Log("Distance to other: " + distanceToCar);
            Debug.Log("Distance2 to other: " + distance2);
        }
    }

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag.Equals("RoadBlock"))
        {
            Destroy(col.gameObject);
            // Hitting a road block fails the mission. The ball check below is still evaluated for
            // the same collision.
            Application.LoadLevel("MissionFailed");
        }

        if (col.gameObject.tag.Equals("Ball"))
        {
            Destroy(col.gameObject);
            destroyedBalls = destroyedBalls + 1 ;
            CentralData.centralData.AddDestroyedBall();
        }
    }
}
