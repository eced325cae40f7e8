/*
 * Adds chnum to the shared index BtnCheckGuy.guysel, with a click, on each touch that begins on
 * this button; chnum defaults to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnDeadChng : MonoBehaviour
{
	public int chnum;

	public BtnDeadChng()
	{
		chnum = 1;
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
					audio.Play();
					BtnCheckGuy.guysel += chnum;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
