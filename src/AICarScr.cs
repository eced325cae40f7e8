/*
 * Drives an AI car forward along its local z-axis each frame, pausing after it hits a rigidbody
 * and turning by a marker's y angle when it enters a ChngDir trigger. It decrements
 * GameInit.AICars and destroys itself when it rises above y 108 or is more than 230 units from the
 * Player-tagged object.
 */
using UnityEngine;
using System.Collections;

public class AICarScr : MonoBehaviour {

	public int speed = 60;

	bool turning = false;
	/// <summary>
	/// Pause timer, set to 10 on a rigidbody collision; it falls by 2 per second, so the car halts
	/// for about 5 seconds.
	/// </summary>
	float waitdelay;
    float chngDir;
	public float cspeed = 1.0f;
	GameObject  player;
	float markerAngle;

	void Start () {
		
		chngDir = transform.eulerAngles.y;
		player = GameObject.FindGameObjectWithTag("Player");
	}

	void Update ()
	{
		if(transform.position.y > 108)
        {
            GameInit.AICars -= 1;
            Destroy(gameObject);
            return;
        }
		
		float dist = Vector3.Distance(player.transform.position, transform.position);
		if(dist > 230)
		{
			GameInit.AICars -= 1;
			Destroy(gameObject);
		}
		
		if(waitdelay <= 0)
		{
			if(!PauseScript.GameStopped && !GameInit.lvlclear)
			transform.Translate (0, 0, cspeed);
		}
		else
		{
			waitdelay -=  2  * Time.deltaTime;
		}
	}

	IEnumerator TurnAngle ( float angle  )
	{
		
		float degrees = Mathf.Abs(angle);
		Quaternion dest =  Quaternion.Euler(0, angle, 0 ) * transform.rotation;
		// Turns speed degrees per second toward dest; with speed 60 a 90-degree marker takes about
		// 1.5 seconds.
		while (degrees > 0)
		{
			float dt = speed*Time.deltaTime;
			transform.rotation = Quaternion.RotateTowards(transform.rotation,dest,dt);
			degrees -= dt;
			yield return null;
		}
	}
	
	void OnCollisionEnter( Collision col )
	{
		if(col.rigidbody)
			waitdelay = 10;
		
	}
	
	IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "ChngDir" && !turning)
		{
			markerAngle = other.gameObject.transform.localEulerAngles.y;
			StartCoroutine(TurnAngle(markerAngle));
			// ChngDir triggers entered during the next 2 seconds are ignored.
			turning = true;
			yield return new WaitForSeconds(2);
			turning = false;
		}
	}

}
