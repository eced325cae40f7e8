/*
 * Turns a press on this button into a held flag. stratk becomes 1 when a touch begins on the
 * button and 0 when any touch ends, on the button or anywhere else.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnStars : MonoBehaviour
{
	[NonSerialized]
	public static int stratk;

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				{
					stratk = 1;
				}
				if (touch.phase == TouchPhase.Ended)
				{
					stratk = 0;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
