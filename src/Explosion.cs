using UnityEngine;

public class Explosion : MonoBehaviour {
	
	public GameObject explosion;
	int aantal = 0;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	
	/// <summary>
	/// Every collision within the one-second delay spawns another explosion.
	/// </summary>
	void OnCollisionEnter ()
	{
		Instantiate (explosion, transform.position, Quaternion.identity);
		Destroy (gameObject, 1);
	}
	
	void OnTriggerEnter(Collider other) 
	{
		
		
		
		
		
		
	}
	
}
