/*
 * Keeps the camera a set height above and a set distance behind a target, easing toward the
 * target's heading each frame. At scene start it zeroes the shared car statics and stops the
 * camera audio when music is off.
 */
using UnityEngine;

using System;

[Serializable]
public class CamSrc : MonoBehaviour
{
	private Transform whoToLookAt;
	public float smoothTime = 0.3f;
	private float yVelocity;
	public float distanceAbove = 3;
	public float distanceAway = 5;
	public static int carbtn;
	public static int carlftrit;
	public static float carspeed;

	public virtual void Start()
	{
		CamSrc.carspeed = 0;
		CamSrc.carbtn = 0;
		CamSrc.carlftrit = 0;
		if (SaveLoadScr.musicenable == 0)
		{
			Camera.main.audio.Stop();
		}
		if (GameObject.FindGameObjectWithTag("Player"))
		{
			whoToLookAt = GameObject.FindGameObjectWithTag("Player").transform;
		}
	}

	public virtual void LateUpdate()
	{
		if (!GameInit.hasDeadguy)
		{
			whoToLookAt = GameObject.FindGameObjectWithTag("DeadGuyTag").transform;
		}
		else
		{
			if (GameObject.FindGameObjectWithTag("Player"))
			{
				whoToLookAt = GameObject.FindGameObjectWithTag("Player").transform;
			}
		}
		if (transform.position.y < 50)
		{
			UnityEngine.Object.Destroy(this);
		}
		float yAngle = Mathf.SmoothDampAngle(transform.eulerAngles.y, whoToLookAt.eulerAngles.y, ref yVelocity, smoothTime);
		Vector3 position = whoToLookAt.position;
		// With the default values and yAngle 0, the offset is (0, 3, -5), which is 3 up and 5
		// behind. At a yAngle of 90 the offset turns to (-5, 3, 0).
		position += Quaternion.Euler(0, yAngle, 0) * new Vector3(0, distanceAbove, -distanceAway);
		transform.position = position;
		transform.LookAt(whoToLookAt);
	}
}
