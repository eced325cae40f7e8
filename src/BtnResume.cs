/*
 * While PauseScript.GameStopped is set, a tap on this button raises PauseScript.doresume. This
 * script does not change the time scale itself.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnResume : MonoBehaviour
{
	public virtual void LateUpdate()
	{
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position) && PauseScript.GameStopped)
				{
					PauseScript.doresume = true;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
