/*
 * When GameInit.ctrltype is 1, sets local z rotation to tilt x times -24; tilt 0.5 gives -12
 * degrees.
 */
using UnityEngine;

public class SimpleRotate : MonoBehaviour {
	public Vector3 speed = new Vector3 (20.0f, 15.0f, 5.0f);
	void Update () {
		if(GameInit.ctrltype==1)
		{
			float rot = -Input.acceleration.x * 24;
			Vector3 tmp;
			 tmp = transform.localEulerAngles;
			tmp.z = rot;
			 transform.localEulerAngles = tmp;
		}
	}
}
