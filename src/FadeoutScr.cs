/*
 * Lowers the GUI texture's alpha from 1 at one unit per second, then destroys the object once
 * alpha drops below 0.05.
 */
using System;
using UnityEngine;

[Serializable]
public class FadeoutScr : MonoBehaviour
{
	private float fadealpha;

	public FadeoutScr()
	{
		fadealpha = 1f;
	}

	public virtual void Update()
	{
		fadealpha -= 1 * Time.deltaTime;
		Color color = guiTexture.color;
		color.a = fadealpha;
		guiTexture.color = color;
		if (fadealpha < 0.05f)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
