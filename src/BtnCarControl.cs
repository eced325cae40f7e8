/*
 * Sets CamSrc.carbtn to BtnId while this GUI texture is touched or its arrow key is held, and back
 * to 0 on release.
 */
using UnityEngine;

public class BtnCarControl : MonoBehaviour {

	/// <summary>
	/// 1 maps to the up arrow and 2 to the down arrow; touch works for any id.
	/// </summary>
	public int BtnId;

	// Update is called once per frame
	void Update () {
		if( Input.touchCount > 0 ){
			for(int i=0; i < Input.touchCount; i++){
				Touch touch = Input.GetTouch(i);
				if(touch.phase == TouchPhase.Began){
					if(guiTexture.HitTest(touch.position)){
						CamSrc.carbtn = BtnId;
					}
				}

				// Any touch ending over the texture resets carbtn to 0, even one that began
				// elsewhere.
				if(touch.phase == TouchPhase.Ended){
						if(guiTexture.HitTest(touch.position)){
						CamSrc.carbtn = 0;
					}
				}
			}
		}
		
		if(BtnId == 1 && Input.GetKeyDown(KeyCode.UpArrow)){
						CamSrc.carbtn = BtnId;
					}
		
		if(BtnId == 1 && Input.GetKeyUp(KeyCode.UpArrow)){
						CamSrc.carbtn = 0;
					}
		
		
		if(BtnId == 2 && Input.GetKeyDown(KeyCode.DownArrow)){
						CamSrc.carbtn = BtnId;
					}
		
		if(BtnId == 2 && Input.GetKeyUp(KeyCode.DownArrow)){
						CamSrc.carbtn = 0;
					}
	}
}
