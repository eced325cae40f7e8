/*
 * Points this object at the Finish-tagged object every frame, or destroys the object in free ride.
 */
using UnityEngine;

public class ArrowScr : MonoBehaviour {

	[System.NonSerialized]
 public static bool updarw;
	
	GameObject goal ;

	// Use this for initialization
	void Start () {
		
		if(!SaveLoadScr.isFreeRide)
		goal = GameObject.FindGameObjectWithTag("Finish");
        else
            Destroy(gameObject);
		
		updarw = false;
	}
	
	// Update is called once per frame
	void Update () {
		
		// Another script sets updarw to make the next frame look up Finish again.
		if(updarw==true)
		{
			goal = GameObject.FindGameObjectWithTag("Finish");
			updarw = false;
		}
		
		if(goal)
		transform.LookAt (goal.transform.position);
	}
}
