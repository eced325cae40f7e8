/*
 * A one-finger tap plays the button sound, waits until the sound stops, then opens the store page
 * through Application.OpenURL.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BtnReview : MonoBehaviour
{
	private int delay;

	public virtual void Update()
	{
		if (delay > 0)
		{
			delay--;
		}
		if (delay == 0 && Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
			{
				StartCoroutine(playmnsnd());
			}
		}
	}

	public virtual IEnumerator playmnsnd()
	{
		audio.Play();
		// Checks isPlaying once per frame, so the page opens only after the click has finished.
		while (audio.isPlaying)
		{
			yield return null;
		}
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
	}

	public virtual void Main()
	{
	}
}
