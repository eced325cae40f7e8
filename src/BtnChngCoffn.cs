/*
 * Adds chnum to BtnCheckbox.cofsel on each touch that begins on this button. BtnCheckbox wraps the
 * result back into 1..9 on its next LateUpdate.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnChngCoffn : MonoBehaviour
{
	public int chnum;

	public BtnChngCoffn()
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
					BtnCheckbox.cofsel += chnum;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
