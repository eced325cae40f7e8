using UnityEngine;
using System.Collections;

public class BlinkScr : MonoBehaviour {
	
	private bool displayLabel;
	
	// Use this for initialization
	void Start () {
		StartCoroutine (FlashLabel ());
	}

	//Toggle the Visibility
	IEnumerator FlashLabel () {
	// The loop never ends, so the label blinks on a one-second cycle for as long as the object
	// lives.
	while (true) 
		{
			displayLabel = true;
			yield return new WaitForSeconds(.5f);
			displayLabel = false;
			yield return new WaitForSeconds(.5f);
		}
	}
	
	void OnGUI () {
		//The bool displayLabel determines when the label is diplayed
		if (displayLabel == true) {
			guiText.enabled = true;
		} else {
			guiText.enabled = false;
		}
	}
}
