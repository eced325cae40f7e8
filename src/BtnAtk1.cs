/*
 * Writes isLeft into CamSrc.carlftrit while this GUI texture is touched or the matching arrow key
 * is held, and 0 on release.
 */
using UnityEngine;

public class BtnAtk1 : MonoBehaviour {

	/// <summary>
	/// 3 pairs with the left arrow key and 4 with the right; other values respond to touch only.
	/// </summary>
	public int isLeft = 3;
	
	// Update is called once per frame
	void Update () {
		if( Input.touchCount > 0 ){
			for(int i=0; i < Input.touchCount; i++){
				Touch touch = Input.GetTouch(i);
				if(touch.phase == TouchPhase.Began){
					if(guiTexture.HitTest(touch.position)){
						CamSrc.carlftrit = isLeft;
					}
				}

				// Only a touch ending over the texture clears the value; a finger slid off leaves
				// it set.
				if(touch.phase == TouchPhase.Ended){
						if(guiTexture.HitTest(touch.position)){
						CamSrc.carlftrit = 0;
					}
				}
			}
		}
		
		
		if(isLeft == 3 && Input.GetKeyDown(KeyCode.LeftArrow)){
				CamSrc.carlftrit = isLeft;
					}
		if(isLeft == 3 && Input.GetKeyUp(KeyCode.LeftArrow)){
				CamSrc.carlftrit = 0;
					}
		
		
		if(isLeft == 4 && Input.GetKeyDown(KeyCode.RightArrow)){
				CamSrc.carlftrit = isLeft;
					}
		if(isLeft == 4 && Input.GetKeyUp(KeyCode.RightArrow)){
				CamSrc.carlftrit = 0;
					}
	}
}
