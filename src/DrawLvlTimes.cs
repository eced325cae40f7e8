/*
 * Each frame, compares DrawTime.GameTime with the FinishCardScr thresholds mstara > mstarb >
 * mstarc to pick a medal texture and the next time target to show. It also swaps the DrawStarTmB
 * child icon according to pckdstars.
 */
using System;
using UnityEngine;

[Serializable]
public class DrawLvlTimes : MonoBehaviour
{
	public Texture2D texa;

	public Texture2D texb;

	public Texture2D texc;

	public Texture2D texd;

	public Texture2D stexa;

	public Texture2D stexb;

	private GameObject starsObj;

	public virtual void Start()
	{
		starsObj = base.gameObject;
		if (SaveLoadScr.isFreeRide)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public virtual void LateUpdate()
	{
		if (DrawTime.GameTime > FinishCardScr.mstara)
		{
			starsObj.guiTexture.texture = texd;
			guiText.text = "-";
		}
		if (FinishCardScr.pckdstars == 1)
		{
			base.transform.Find("DrawStarTmB").guiTexture.texture = stexa;
		}
		else if (FinishCardScr.pckdstars == 2)
		{
			base.transform.Find("DrawStarTmB").guiTexture.texture = stexb;
		}
		// The comparisons are strict, so a GameTime exactly equal to a threshold matches no band
		// and the previous texture stays; with the initial 38, 31 and 26, a GameTime of 31 changes
		// nothing.
		if (DrawTime.GameTime > FinishCardScr.mstarb && DrawTime.GameTime < FinishCardScr.mstara)
		{
			starsObj.guiTexture.texture = texc;
			guiText.text = FinishCardScr.mstara + "''";
		}
		if (DrawTime.GameTime > FinishCardScr.mstarc && DrawTime.GameTime < FinishCardScr.mstarb)
		{
			starsObj.guiTexture.texture = texb;
			guiText.text = FinishCardScr.mstarb + "''";
		}
		if (DrawTime.GameTime < FinishCardScr.mstarc)
		{
			starsObj.guiTexture.texture = texa;
			guiText.text = FinishCardScr.mstarc + "''";
		}
	}

	public virtual void Main()
	{
	}
}
