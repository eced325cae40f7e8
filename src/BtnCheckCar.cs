/*
 * Selection button for cars 1 to 3, indexed by carsel, a static field shared with other scripts.
 * Each LateUpdate wraps the index, handles a tap, then redraws the texture as locked, checked or
 * empty. A tap on an owned car selects it; on a locked car it buys it if SaveLoadScr.gmney covers
 * the price, storing money and the unlock flag in PlayerPrefs, otherwise it sets TmpNotCash.showme
 * to 6 and resets the selection to car 1.
 */
using UnityEngine;

public class BtnCheckCar : MonoBehaviour {

	private bool canselect;
	public Texture2D CheckTex;
	public Texture2D LockTex;
	public Texture2D EmptyTex;
	
	[System.NonSerialized]
 public static int carsel = 1;
 
	void Start () {

		guiTexture.texture = EmptyTex;
		// Car 1 is marked owned on every start, so its branch below never shows the lock.
		SaveLoadScr.cara = 1;
		carsel = SaveLoadScr.selcar;
	}

	void LateUpdate()
	{
		
		// Wrap around: 4 becomes 1 and 0 becomes 3.
		if(carsel > 3)
			carsel = 1;
		
		if(carsel < 1)
			carsel = 3;
		
		
		if( Input.touchCount > 0 ){
			for(int i=0; i < Input.touchCount; i++){
				Touch touch = Input.GetTouch(i);
				if(touch.phase == TouchPhase.Began){
					if(guiTexture.HitTest(touch.position)){
						// canselect was set by the redraw at the end of the previous LateUpdate.
						if(canselect==true)
						{
							audio.Play();
							SaveLoadScr.selcar = carsel;
							PlayerPrefs.SetInt("selcar",SaveLoadScr.selcar);
						}
						else
						{
							audio.Play();
							if(carsel ==2)
							{
								
								// More than 7999 means at least 8000, so with gmney 8000 the
								// purchase leaves 0.
								if(SaveLoadScr.gmney >7999)
								{
									SaveLoadScr.gmney -= 8000;
							      PlayerPrefs.SetInt("gmcsh",SaveLoadScr.gmney);
							      SaveLoadScr.carb = 1;
							      PlayerPrefs.SetInt("carb",SaveLoadScr.carb);	
									// The redraw below overwrites this, now seeing the car owned;
									// a second tap then selects it.
									canselect = true;
								}
								else
								{
									TmpNotCash.showme = 6;
									SaveLoadScr.selcar = 1;
									PlayerPrefs.SetInt("selcar",SaveLoadScr.selcar);
								}
							}
							
							if(carsel ==3)
							{
								
								// Car 3 costs 4000 by the same rule.
								if(SaveLoadScr.gmney > 3999)
								{
									SaveLoadScr.gmney -= 4000;
							      PlayerPrefs.SetInt("gmcsh",SaveLoadScr.gmney);
							      SaveLoadScr.carc = 1;
							      PlayerPrefs.SetInt("carc",SaveLoadScr.carc);	
									canselect = true;
								}
								else
								{
									TmpNotCash.showme = 6;
									SaveLoadScr.selcar = 1;
									PlayerPrefs.SetInt("selcar",SaveLoadScr.selcar);
								}
							}
						}
					}
				}
			}
		}
		
		
		if(carsel == 1)
		{
			if(SaveLoadScr.cara == 0)
			{
				canselect = true;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if(SaveLoadScr.selcar == carsel)
				{
				guiTexture.texture = CheckTex;
				// The selection is written to PlayerPrefs again on every frame it shows as
				// checked.
				PlayerPrefs.SetInt("selcar",SaveLoadScr.selcar);
				}
				else
				guiTexture.texture = EmptyTex;
			}
		}
		
		
		
		if(carsel == 2)
		{
			if(SaveLoadScr.carb == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if(SaveLoadScr.selcar == carsel)
				{
				guiTexture.texture = CheckTex;
				PlayerPrefs.SetInt("selcar",SaveLoadScr.selcar);
				}
				else
				guiTexture.texture = EmptyTex;
			}
		}
		
		
		if(carsel == 3)
		{
			if(SaveLoadScr.carc == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if(SaveLoadScr.selcar == carsel)
				{
				guiTexture.texture = CheckTex;
				PlayerPrefs.SetInt("selcar",SaveLoadScr.selcar);
				}
				else
				guiTexture.texture = EmptyTex;
			}
		}
	}
	
}
