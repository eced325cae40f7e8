using UnityEngine;

public class CoffinMenu : MonoBehaviour {
	public Texture2D texa;
	public Texture2D texb;
	public Texture2D texc;
	public Texture2D texd;
	public Texture2D texe;
	public Material texf;
	public Texture2D texg;
	public Texture2D texh;
	public Texture2D texi;
	public Material defmat;
	int shownsel;

	/// <summary>
	/// Runs every frame, so the preview follows cofsel live; values outside 1 to 9 leave the
	/// current look. A selection is applied once, when it changes, as each reading of
	/// renderer.material after defmat is set makes a new copy of it.
	/// </summary>
	public void LateUpdate()
	{
		if (BtnCheckbox.cofsel == shownsel)
			return;
		shownsel = BtnCheckbox.cofsel;
		switch (BtnCheckbox.cofsel)
		{
		case 1:
			// defmat is restored before setting a texture so it never lands on the texf material
			// left by case 6.
			renderer.material = defmat;
			renderer.material.mainTexture = texa;
			break;
		case 2:
			renderer.material = defmat;
			renderer.material.mainTexture = texb;
			break;
		case 3:
			renderer.material = defmat;
			renderer.material.mainTexture = texc;
			break;
		case 4:
			renderer.material = defmat;
			renderer.material.mainTexture = texd;
			break;
		case 5:
			renderer.material = defmat;
			renderer.material.mainTexture = texe;
			break;
		case 6:
			// Case 6 swaps the whole material rather than a texture.
			renderer.material = texf;
			break;
		case 7:
			renderer.material = defmat;
			renderer.material.mainTexture = texg;
			break;
		case 8:
			renderer.material = defmat;
			renderer.material.mainTexture = texh;
			break;
		case 9:
			renderer.material = defmat;
			renderer.material.mainTexture = texi;
			break;
		}
	}
}
