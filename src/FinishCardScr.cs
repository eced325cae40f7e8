/*
 * Holds the star time thresholds and the picked-star count that other scripts read. When the level
 * is cleared, it shows the card with a summary of time, checkpoints and money.
 */
using System;
using UnityEngine;

[Serializable]
public class FinishCardScr : MonoBehaviour
{
	[NonSerialized]
	public static int mstara = 38;

	[NonSerialized]
	public static int mstarb = 31;

	[NonSerialized]
	public static int mstarc = 26;

	[NonSerialized]
	public static int pckdstars;

	public virtual void Start()
	{
		pckdstars = 0;
	}

	public virtual void LateUpdate()
	{
		// The enabled check makes the summary text get built only once.
		if (GameInit.lvlclear && !guiTexture.enabled)
		{
			guiTexture.enabled = true;
			base.transform.Find("DrawEndTxt").guiText.text = "Time Driven:" + DrawBestTm.tmpbesttime + "''\nBest:" + SaveLoadScr.besttime + "''\nCheckpoints:" + GameInit.tmpchecks + "\nBest:" + SaveLoadScr.bestchecks + "\nYour Cash:$" + SaveLoadScr.gmney;
		}
	}

	public virtual void Main()
	{
	}
}
