/*
 * Toggles the game music. A one-finger tap flips SaveLoadScr.musicenable between 1 and 0, starts
 * or stops the main camera's audio, updates the label on the child named DrawMsc and saves the
 * value under gmaudio.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnMusic : MonoBehaviour
{
	private int recoveryTime;

	private int delay;

	public BtnMusic()
	{
		recoveryTime = 1;
	}

	public virtual void Start()
	{
		// The label starts from the stored setting; any value other than 1 reads as off.
		if (SaveLoadScr.musicenable == 1)
		{
			transform.Find("DrawMsc").guiText.text = "MUSIC: ON";
		}
		else
		{
			transform.Find("DrawMsc").guiText.text = "MUSIC: OFF";
		}
	}

	public virtual void Update()
	{
		if (delay > 0)
		{
			delay--;
		}
		// Acts only when exactly one finger is down, so multi-touch presses are ignored.
		if (delay == 0 && Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
			{
				if (SaveLoadScr.musicenable == 1)
				{
					transform.Find("DrawMsc").guiText.text = "MUSIC: OFF";
					audio.Play();
					Camera.main.audio.Stop();
					SaveLoadScr.musicenable = 0;
				}
				else
				{
					transform.Find("DrawMsc").guiText.text = "MUSIC: ON";
					audio.Play();
					Camera.main.audio.Play();
					SaveLoadScr.musicenable = 1;
				}
				PlayerPrefs.SetInt("gmaudio", SaveLoadScr.musicenable);
			}
		}
	}

	public virtual void Main()
	{
	}
}
