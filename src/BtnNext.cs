/*
 * After a level is cleared, a tap goes to the next level by reloading the current scene with a
 * higher SaveLoadScr.lvlsel, or leaves for scene index 4 once level 20 is reached.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BtnNext : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position) && GameInit.lvlclear)
				{
					AudioListener.volume = 1f;
					audio.Play();
					Camera.main.audio.Stop();
					Time.timeScale = 1f;
					StartCoroutine(doExit());
				}
			}
		}
	}

	public virtual IEnumerator doExit()
	{
		yield return new WaitForSeconds(0.2f);
		// Example: lvlsel 5 with lvlunlck 6 becomes 6 and the scene reloads. With lvlunlck 5,
		// nothing loads. With lvlsel 20 or more, scene 4 loads.
		if (SaveLoadScr.lvlsel < 20)
		{
			if (SaveLoadScr.lvlunlck > SaveLoadScr.lvlsel)
			{
				SaveLoadScr.lvlsel += 1;
				Application.LoadLevel(Application.loadedLevel);
			}
		}
		else
		{
			Application.LoadLevel(4);
		}
	}

	public virtual void Main()
	{
	}
}
