/*
 * Applies the saved coffin choice, SaveLoadScr.selcofn 1 to 9, as this object's material texture
 * once at start. Any other value keeps the existing texture.
 */
using UnityEngine;

public class CoffinTex : MonoBehaviour {
	public Texture2D texa;
	public Texture2D texb;
	public Texture2D texc;
	public Texture2D texd;
	public Texture2D texe;
	public Texture2D texf;
	public Texture2D texg;
	public Texture2D texh;
	public Texture2D texi;

	public virtual void Start()
	{
		switch (SaveLoadScr.selcofn)
		{
			case 1:
				renderer.material.mainTexture = texa;
				break;
			case 2:
				renderer.material.mainTexture = texb;
				break;
			case 3:
				renderer.material.mainTexture = texc;
				break;
			case 4:
				renderer.material.mainTexture = texd;
				break;
			case 5:
				renderer.material.mainTexture = texe;
				break;
			case 6:
				renderer.material.mainTexture = texf;
				break;
			case 7:
				renderer.material.mainTexture = texg;
				break;
			case 8:
				renderer.material.mainTexture = texh;
				break;
			case 9:
				renderer.material.mainTexture = texi;
				break;
		}
		// The component removes itself after one second; the texture stays on the material it was
		// set on.
		Destroy(this,1);
	}
}
