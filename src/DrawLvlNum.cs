/*
 * Shows "MISSION n" or "FREE RIDE" and destroys the object after three seconds; when lvlsel is 1,
 * the object is destroyed right away.
 */
using System;
using UnityEngine;

[Serializable]
public class DrawLvlNum : MonoBehaviour
{
	public virtual void Start()
	{
		if (SaveLoadScr.lvlsel == 1)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (!SaveLoadScr.isFreeRide)
		{
			guiText.text = "MISSION " + SaveLoadScr.lvlsel;
		}
		else
		{
			guiText.text = "FREE RIDE";
		}
		UnityEngine.Object.Destroy(base.gameObject, 3);
	}

	public virtual void Main()
	{
	}
}
