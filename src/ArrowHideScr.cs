/*
 * Hides this object's renderer at start, then removes this component.
 */
using UnityEngine;

public class ArrowHideScr : MonoBehaviour {

	void Start () {
		renderer.enabled = false;
		Destroy(this);
	}
}
