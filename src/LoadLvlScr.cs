/*
 * When actv is set, shows the LoadScrn child, clears the flag so this runs once, then loads scene
 * index 2 after 0.3 seconds.
 */
using UnityEngine;
using System.Collections;

public class LoadLvlScr : MonoBehaviour {

	[System.NonSerialized]
 public static bool actv ;

	void Update () {
		if(actv==true)
		{
			transform.Find("LoadScrn").gameObject.SetActive(true);
			actv = false;
			StartCoroutine (goNext());
		}
	}

	IEnumerator goNext()
	{
		yield return new WaitForSeconds(.3f);
		Application.LoadLevel(2);
	}
}
