/*
 * Switches the menu to page shopnum, which defaults to 5, after a touch or a mouse release. The
 * click plays at once, and a coroutine sets MenuCtrlScr.MenuSel and raises doChange 0.2 seconds
 * later. Each tap starts its own coroutine, so two quick taps set the same values twice.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BtnChngShop : MonoBehaviour
{
	public int shopnum;

	public BtnChngShop()
	{
		shopnum = 5;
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
					StartCoroutine(DoChange());
				}
			}
		}
	}

	public virtual void OnMouseUp()
	{
		audio.Play();
		StartCoroutine(DoChange());
	}

	public virtual IEnumerator DoChange()
	{
		yield return new WaitForSeconds(0.2f);
		MenuCtrlScr.MenuSel = shopnum;
		MenuCtrlScr.doChange = true;
	}

	public virtual void Main()
	{
	}
}
