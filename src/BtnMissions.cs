/*
 * Starts mission mode on level 1, with isFreeRide cleared, from a touch or a mouse release. Both
 * paths are skipped while LoadLvlScr.actv is set, and both set it themselves, so a second tap does
 * nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnMissions : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position) && !LoadLvlScr.actv)
				{
					audio.Play();
					LoadLvlScr.actv = true;
					SaveLoadScr.lvlsel = 1;
					SaveLoadScr.isFreeRide = false;
				}
			}
		}
	}

	public virtual void OnMouseUp()
	{
		if (!LoadLvlScr.actv)
		{
			audio.Play();
			LoadLvlScr.actv = true;
			SaveLoadScr.lvlsel = 1;
			SaveLoadScr.isFreeRide = false;
		}
	}

	public virtual void Main()
	{
	}
}
