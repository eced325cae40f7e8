/*
 * One option of a control-scheme picker. It is drawn brighter while SaveLoadScr.CtrlOpts equals
 * its ctrsel. A touch that ends over it, while LoadLvlScr.actv is clear, stores ctrsel there and
 * in PlayerPrefs under CtrlOpts.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnCtrlsScr : MonoBehaviour
{
	public int ctrsel;

	public BtnCtrlsScr()
	{
		ctrsel = 1;
	}

	public virtual void LateUpdate()
	{
		if (SaveLoadScr.CtrlOpts == ctrsel)
		{
			guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
		}
		else
		{
			guiTexture.color = new Color(0.2f, 0.2f, 0.2f, 1f);
		}
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Ended && guiTexture.HitTest(touch.position) && !LoadLvlScr.actv)
				{
					SaveLoadScr.CtrlOpts = ctrsel;
					audio.Play();
					PlayerPrefs.SetInt("CtrlOpts", SaveLoadScr.CtrlOpts);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
