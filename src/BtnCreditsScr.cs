/*
 * Shows the credits object on a tap over this button and hides it on the next tap anywhere on
 * screen. actv serves as a cooldown so the opening touch does not also close it.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnCreditsScr : MonoBehaviour
{
	public GameObject guiobj;

	private float actv;

	public virtual void LateUpdate()
	{
		// actv falls by 2 per second. It is set to 3 on each toggle, so it drops below 1 after one
		// second, and only then are taps accepted again.
		actv -= 2f * Time.deltaTime;
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position) && !(actv >= 1f))
				{
					actv = 3f;
					audio.Play();
					guiobj.SetActive(true);
				}
				if (touch.phase == TouchPhase.Began && !(actv >= 1f))
				{
					actv = 3f;
					guiobj.SetActive(false);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
