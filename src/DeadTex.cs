/*
 * Applies the saved body choice, SaveLoadScr.selguy, to the same six named child parts used by the
 * menu preview. It does this once at start and then removes the component.
 */
using UnityEngine;

public class DeadTex : MonoBehaviour {
	public Material texa;
	public Material texb;
	public Material texc;
	public Material texd;
	public Material texe;
	public Material texf;

	/// <summary>
	/// Runs once, so a later change to selguy during the scene does not update the look.
	/// </summary>
	public virtual void Start()
	{
		// Values 1 to 6 map to texa through texf in order; any other value leaves the parts with
		// the materials they already have.
		switch (SaveLoadScr.selguy)
		{
			case 1:
				// Every case sets all six parts, so cylinder01, cylinder02 and the four wavefront
				// children end up with one material. Transform.Find returns null for a missing
				// child, and the renderer access after it then throws.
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
		// The one-second delay removes only this script; the object and the materials it was given
		// stay.
		Destroy(this,1);
	}
}
