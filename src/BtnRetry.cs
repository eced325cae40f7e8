/*
 * Restarts the current level on a tap. Volume and time scale go back to 1 and the camera music
 * stops, then the loaded scene is reloaded after 0.2 seconds of scaled time.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BtnRetry : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				{
					AudioListener.volume = 1f;
					audio.Play();
					Camera.main.audio.Stop();
					// Restored first so that the scaled-time wait in doExit can complete.
					Time.timeScale = 1f;
					StartCoroutine(doExit());
				}
			}
		}
	}

	public virtual IEnumerator doExit()
	{
		yield return new WaitForSeconds(0.2f);
		Application.LoadLevel(Application.loadedLevel);
	}

	public virtual void Main()
	{
	}
}
