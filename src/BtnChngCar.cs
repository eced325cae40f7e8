/*
 * Adds chnum to the shared car index BtnCheckCar.carsel, with a click sound, each time a touch
 * begins on this button.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnChngCar : MonoBehaviour
{
	/// <summary>
	/// Defaults to 1; a negative value set in the inspector steps backward.
	/// </summary>
	public int chnum;

	public BtnChngCar()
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
					BtnCheckCar.carsel += chnum;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
