/*
 * Rewrites the current money as "$:" text every late update.
 */
using System;
using UnityEngine;

[Serializable]
public class DrawUnlcked : MonoBehaviour
{
	public virtual void LateUpdate()
	{
		guiText.text = "$:" + SaveLoadScr.gmney;
	}

	public virtual void Main()
	{
	}
}
