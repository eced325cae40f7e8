/*
 * Shows the running total time and money on this text and on its ScoreShadow child. Other scripts
 * raise updtxt, and LateUpdate rebuilds both strings once for each raise.
 */
using System;
using UnityEngine;

[Serializable]
public class DrawBestTm : MonoBehaviour
{
	[NonSerialized]
	public static bool updtxt;

	[NonSerialized]
	public static int tmpbesttime;

	private GameObject scoreShadow;

	public virtual void Start()
	{
		scoreShadow = base.transform.Find("ScoreShadow").gameObject;
		tmpbesttime = 0;
		updtxt = false;
		guiText.text = "Total:" + tmpbesttime + "''\n$:" + SaveLoadScr.gmney;
		scoreShadow.guiText.text = "Total:" + tmpbesttime + "''\n$:" + SaveLoadScr.gmney;
	}

	public virtual void LateUpdate()
	{
		// The flag is cleared before redrawing, so each request causes only one redraw.
		if (updtxt)
		{
			updtxt = false;
			guiText.text = "Total:" + tmpbesttime + "''\n$:" + SaveLoadScr.gmney;
			scoreShadow.guiText.text = "Total:" + tmpbesttime + "''\n$:" + SaveLoadScr.gmney;
		}
	}

	public virtual void Main()
	{
	}
}
