/*
 * Starts free-ride mode on level 1. A tap sets SaveLoadScr.lvlsel and isFreeRide and raises
 * LoadLvlScr.actv, which stops this button, and others that test the flag, from acting again.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnFreeRide : MonoBehaviour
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
					SaveLoadScr.isFreeRide = true;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
