/*
 * A retry button hidden until GameInit.lvlclear is set, after which a tap reloads the current
 * scene at once. Releasing the R key also reloads it.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnRetry2 : MonoBehaviour
{
	public virtual void Start()
	{
		guiTexture.enabled = false;
	}

	public virtual void LateUpdate()
	{
		if (GameInit.lvlclear)
		{
			guiTexture.enabled = true;
		}
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position) && GameInit.lvlclear)
				{
					AudioListener.volume = 1f;
					audio.Play();
					Time.timeScale = 1f;
					Application.LoadLevel(Application.loadedLevel);
				}
			}
		}
		// Keyboard path: works whether or not the level is cleared or the button is shown.
		if (Input.GetKeyUp("r"))
		{
			AudioListener.volume = 1f;
			audio.Play();
			Time.timeScale = 1f;
			Application.LoadLevel(Application.loadedLevel);
		}
	}

	public virtual void Main()
	{
	}
}
