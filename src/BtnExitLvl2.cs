/*
 * An exit button that stays hidden and does nothing until GameInit.lvlclear is set. After that, a
 * tap restores volume and time scale and loads scene index 4 at once.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnExitLvl2 : MonoBehaviour
{
	public virtual void Start()
	{
		// Hidden at start; once shown, this script never hides it again.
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
					Application.LoadLevel(4);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
