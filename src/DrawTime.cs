/*
 * A coroutine counts GameTime down once a second. Counting starts the first time CamSrc.carbtn is
 * positive, and each tick also adds to DrawBestTm's total and flags its redraw.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DrawTime : MonoBehaviour
{
	[NonSerialized]
	public static bool started;

	[NonSerialized]
	public static int GameTime = 30;

	public virtual void Start()
	{
		GameTime = 50;
		started = false;
		StartCoroutine(CheckTime());
		if (SaveLoadScr.isFreeRide)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void UpdateTimerGui()
	{
		guiText.text = GameTime + "''";
	}

	private IEnumerator CheckTime()
	{
		while (GameTime > -1)
		{
			if (CamSrc.carbtn > 0 && !started)
			{
				started = true;
			}
			UpdateTimerGui();
			yield return new WaitForSeconds(1);
			// No tick happens while the level is cleared; the loop ends once GameTime reaches -1.
			if (!GameInit.lvlclear && started)
			{
				GameTime--;
				DrawBestTm.tmpbesttime++;
				DrawBestTm.updtxt = true;
			}
		}
		UpdateTimerGui();
	}

	public virtual void Main()
	{
	}
}
