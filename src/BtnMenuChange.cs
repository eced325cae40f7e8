/*
 * General menu button: a touch or mouse release plays the click, and 0.2 seconds later sets
 * MenuCtrlScr.MenuSel to this button's MenuSelect and raises doChange.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BtnMenuChange : MonoBehaviour
{
	/// <summary>
	/// Set per button in the inspector; if left unset it is 0.
	/// </summary>
	public int MenuSelect;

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
		MenuCtrlScr.MenuSel = MenuSelect;
		MenuCtrlScr.doChange = true;
	}

	public virtual void Main()
	{
	}
}
