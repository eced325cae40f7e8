/*
 * Menu preview of the body choice. Every frame it puts the material for BtnCheckGuy.guysel on six
 * named child parts, so the preview follows the selection as it changes.
 */
using UnityEngine;

public class DeadMenu : MonoBehaviour {
	/// <summary>
	/// These materials are ordered the same way as in DeadTex: texa stands for choice 1 and texf
	/// for choice 6, both for guysel here and for SaveLoadScr.selguy there.
	/// </summary>
	public Material texa;
	public Material texb;
	public Material texc;
	public Material texd;
	public Material texe;
	public Material texf;
	
	public void LateUpdate()
	{
		// Values 1 to 6 pick texa to texf; any other value leaves the parts as they are.
		switch (BtnCheckGuy.guysel)
		{
		// Each case sets all six parts, so they always show one material together.
		case 1:
			// Transform.Find looks these names up as direct children. If one is missing it returns
			// null, and reading renderer then throws, which stops the rest of the assignments.
			transform.Find("cylinder01").renderer.material = texa;
			transform.Find("cylinder02").renderer.material = texa;
			transform.Find("wavefront1").renderer.material = texa;
			transform.Find("wavefront2").renderer.material = texa;
			transform.Find("wavefront4").renderer.material = texa;
			transform.Find("wavefront5").renderer.material = texa;
			break;
		case 2:
			transform.Find("cylinder01").renderer.material = texb;
			transform.Find("cylinder02").renderer.material = texb;
			transform.Find("wavefront1").renderer.material = texb;
			transform.Find("wavefront2").renderer.material = texb;
			transform.Find("wavefront4").renderer.material = texb;
			transform.Find("wavefront5").renderer.material = texb;
			break;
		case 3:
			transform.Find("cylinder01").renderer.material = texc;
			transform.Find("cylinder02").renderer.material = texc;
			transform.Find("wavefront1").renderer.material = texc;
			transform.Find("wavefront2").renderer.material = texc;
			transform.Find("wavefront4").renderer.material = texc;
			transform.Find("wavefront5").renderer.material = texc;
			break;
		case 4:
			transform.Find("cylinder01").renderer.material = texd;
			transform.Find("cylinder02").renderer.material = texd;
			transform.Find("wavefront1").renderer.material = texd;
			transform.Find("wavefront2").renderer.material = texd;
			transform.Find("wavefront4").renderer.material = texd;
			transform.Find("wavefront5").renderer.material = texd;
			break;
		case 5:
			transform.Find("cylinder01").renderer.material = texe;
			transform.Find("cylinder02").renderer.material = texe;
			transform.Find("wavefront1").renderer.material = texe;
			transform.Find("wavefront2").renderer.material = texe;
			transform.Find("wavefront4").renderer.material = texe;
			transform.Find("wavefront5").renderer.material = texe;
			break;
		case 6:
			transform.Find("cylinder01").renderer.material = texf;
			transform.Find("cylinder02").renderer.material = texf;
			transform.Find("wavefront1").renderer.material = texf;
			transform.Find("wavefront2").renderer.material = texf;
			transform.Find("wavefront4").renderer.material = texf;
			transform.Find("wavefront5").renderer.material = texf;
			break;
		}
	}
}
