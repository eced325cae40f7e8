/*
 * Scales the GUIText pixel offset and font size by screen height divided by 640, then removes this
 * component so it runs only once.
 */
using System;
using UnityEngine;

[Serializable]
public class GUITextFix : MonoBehaviour
{
	private float ratio;

	private float screenHeight;

	public virtual void Start()
	{
		screenHeight = Screen.height;
		ratio = screenHeight / 640;
		Vector2 pixelOffset = guiText.pixelOffset;
		pixelOffset.x = guiText.pixelOffset.x * ratio;
		guiText.pixelOffset = pixelOffset;
		pixelOffset = guiText.pixelOffset;
		pixelOffset.y = guiText.pixelOffset.y * ratio;
		guiText.pixelOffset = pixelOffset;
		// The font size is truncated: at 480 pixels high the ratio is 0.75, so size 25 becomes 18.
		guiText.fontSize = (int)(guiText.fontSize * ratio);
		UnityEngine.Object.Destroy(this);
	}

	public virtual void Main()
	{
	}
}
