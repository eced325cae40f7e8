/*
 * Hides the texture at start and resets starnum to 0. After the level is cleared, shows the star
 * image that matches starnum.
 */
using System;
using UnityEngine;

[Serializable]
public class FinishStarsScr : MonoBehaviour
{
	[NonSerialized]
	public static int starnum;

	public Texture2D stars1;

	public Texture2D stars2;

	public Texture2D stars3;

	public Texture2D stars4;

	public Texture2D stars5;

	public virtual void Start()
	{
		guiTexture.enabled = false;
		starnum = 0;
	}

	public virtual void LateUpdate()
	{
		if (GameInit.lvlclear)
		{
			// A starnum outside 1 to 5 changes nothing, so with 0 the texture stays hidden; while
			// the level stays cleared, the texture is reassigned every frame.
			switch (starnum)
			{
				case 1:
				{
					guiTexture.enabled = true;
					guiTexture.texture = stars1;
					break;
				}
				case 2:
				{
					guiTexture.enabled = true;
					guiTexture.texture = stars2;
					break;
				}
				case 3:
				{
					guiTexture.enabled = true;
					guiTexture.texture = stars3;
					break;
				}
				case 4:
				{
					guiTexture.enabled = true;
					guiTexture.texture = stars4;
					break;
				}
				case 5:
				{
					guiTexture.enabled = true;
					guiTexture.texture = stars5;
					break;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
