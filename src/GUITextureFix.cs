/*
 * Scales the GUITexture pixel inset's size and position by screen height divided by 640 once at
 * start, then removes this component.
 */
using System;
using UnityEngine;

[Serializable]
public class GUITextureFix : MonoBehaviour
{
	private float ratio;

	private float screenHeight;

	public virtual void Start()
	{
		screenHeight = Screen.height;
		ratio = screenHeight / 640;
		// Rect is a struct, so each field is changed on a copy and assigned back; at 1280 pixels
		// high the ratio is 2, so a 100x50 inset at (10,20) becomes 200x100 at (20,40).
		Rect pixelInset = guiTexture.pixelInset;
		pixelInset.height = guiTexture.pixelInset.height * ratio;
		guiTexture.pixelInset = pixelInset;
		pixelInset = guiTexture.pixelInset;
		pixelInset.width = guiTexture.pixelInset.width * ratio;
		guiTexture.pixelInset = pixelInset;
		pixelInset = guiTexture.pixelInset;
		pixelInset.x = guiTexture.pixelInset.x * ratio;
		guiTexture.pixelInset = pixelInset;
		pixelInset = guiTexture.pixelInset;
		pixelInset.y = guiTexture.pixelInset.y * ratio;
		guiTexture.pixelInset = pixelInset;
		UnityEngine.Object.Destroy(this);
	}

	public virtual void Main()
	{
	}
}
