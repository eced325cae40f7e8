/*
 * Same tap-to-leave sequence as the level exit button, but the coroutine loads scene index 1 after
 * dodelay seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BtnExitLvl3 : MonoBehaviour
{
	public float dodelay;

	public BtnExitLvl3()
	{
		dodelay = 0.2f;
	}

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
					// Reset before the coroutine starts, so its scaled-time wait can end even if
					// the game was paused.
					Time.timeScale = 1f;
					StartCoroutine(doExit());
				}
			}
		}
	}

	public virtual IEnumerator doExit()
	{
		yield return new WaitForSeconds(dodelay);
		Application.LoadLevel(1);
	}

	public virtual void Main()
	{
	}
}
