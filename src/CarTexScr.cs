/*
 * Gives each spawned vehicle a random body texture. Integer Random.Range(1, 4) returns 1 to 3, so
 * one of the three cases always applies.
 */
using UnityEngine;

public class CarTexScr : MonoBehaviour {
	public Texture2D texa;
	public Texture2D texb;
	public Texture2D texc;
	private int seltex = 1;

	public virtual void Start()
	{
		seltex = Random.Range(1, 4);
		switch (seltex)
		{
			case 1:
				transform.Find("vehbody").renderer.material.mainTexture = texa;
				break;
			case 2:
				transform.Find("vehbody").renderer.material.mainTexture = texb;
				break;
			case 3:
				transform.Find("vehbody").renderer.material.mainTexture = texc;
				break;
		}
	}
}
