/*
 * Same play-then-open flow as the review button: a one-finger tap plays the sound, waits for it to
 * finish, then opens the more-games web page.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ButtonMoreGames : MonoBehaviour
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
		// Yields one frame per pass, so the page opens only after the click has finished.
		while (audio.isPlaying)
		{
			yield return null;
		}
		Application.OpenURL("http://www.store.example");
	}

	public virtual void Main()
	{
	}
}
