/*
 * Selection button for characters 1 to 6, indexed by guysel, a static field shared with other
 * scripts. Each LateUpdate wraps the index, handles taps over this GUI texture, then redraws it as
 * locked, checked or empty and sets canselect for the next frame. A tap on an owned character
 * stores it in SaveLoadScr.selguy and PlayerPrefs; on a locked one it buys it if SaveLoadScr.gmney
 * covers the price, saving the new balance and unlock flag, otherwise it sets TmpNotCash.showme to
 * 6. Prices are 2000, 3000, 5000, 3500 and 8000 for characters 2 to 6.
 */
using UnityEngine;

public class BtnCheckGuy : MonoBehaviour {

	private bool canselect;
	public Texture2D CheckTex;
	public Texture2D LockTex;
	public Texture2D EmptyTex;
	
	[System.NonSerialized]
 public static int guysel = 1;
 
	void Start () {

		guiTexture.texture = EmptyTex;
		// Character 1 is marked owned on every start, so it never shows as locked.
		SaveLoadScr.guya = 1;
		guysel = SaveLoadScr.selguy;
	}

	void LateUpdate()
	{
		
		// Wrap around: 7 becomes 1 and 0 becomes 6.
		if(guysel > 6)
			guysel = 1;
		
		if(guysel < 1)
			guysel = 6;
		
		
		if( Input.touchCount > 0 ){
			for(int i=0; i < Input.touchCount; i++){
				Touch touch = Input.GetTouch(i);
				if(touch.phase == TouchPhase.Began){
					if(guiTexture.HitTest(touch.position)){
						// canselect comes from the redraw at the end of the previous LateUpdate,
						// so a tap acts on the state last shown.
						if(canselect==true)
						{
							audio.Play();
							SaveLoadScr.selguy = guysel;
							PlayerPrefs.SetInt("selguy",SaveLoadScr.selguy);
						}
						else
						{
							audio.Play();
							if(guysel ==2)
							{
								
								// Each test uses one less than the price, so gmney 2000 passes
								// here and leaves 0 after the deduction.
								if(SaveLoadScr.gmney >1999)
								{
									SaveLoadScr.gmney -= 2000;
							      PlayerPrefs.SetInt("gmcsh",SaveLoadScr.gmney);
							      SaveLoadScr.guyb = 1;
							      PlayerPrefs.SetInt("guyb",SaveLoadScr.guyb);	
									// The redraw below overwrites this, now seeing guyb as 1 and
									// showing the unlocked state; a second tap then selects the
									// character.
									canselect = true;
								}
								else
								TmpNotCash.showme = 6;
							}
							
							if(guysel ==3)
							{
								
								if(SaveLoadScr.gmney > 2999)
								{
									SaveLoadScr.gmney -= 3000;
							      PlayerPrefs.SetInt("gmcsh",SaveLoadScr.gmney);
							      SaveLoadScr.guyc = 1;
							      PlayerPrefs.SetInt("guyc",SaveLoadScr.guyc);	
									canselect = true;
								}
								else
								TmpNotCash.showme = 6;
							}
							
							if(guysel ==4)
							{
								
								if(SaveLoadScr.gmney > 4999)
								{
									SaveLoadScr.gmney -= 5000;
							      PlayerPrefs.SetInt("gmcsh",SaveLoadScr.gmney);
							      SaveLoadScr.guyd = 1;
							      PlayerPrefs.SetInt("guyd",SaveLoadScr.guyd);	
									canselect = true;
								}
								else
								TmpNotCash.showme = 6;
							}
							
							// Prices do not rise with the index: character 5 costs 3500, less than
							// character 4.
							if(guysel ==5)
							{
								
								if(SaveLoadScr.gmney > 3499)
								{
									SaveLoadScr.gmney -= 3500;
							      PlayerPrefs.SetInt("gmcsh",SaveLoadScr.gmney);
							      SaveLoadScr.guye = 1;
							      PlayerPrefs.SetInt("guye",SaveLoadScr.guye);	
									canselect = true;
								}
								else
								TmpNotCash.showme = 6;
							}
							
							if(guysel ==6)
							{
								
								if(SaveLoadScr.gmney > 7999)
								{
									SaveLoadScr.gmney -= 8000;
							      PlayerPrefs.SetInt("gmcsh",SaveLoadScr.gmney);
							      SaveLoadScr.guyf = 1;
							      PlayerPrefs.SetInt("guyf",SaveLoadScr.guyf);	
									canselect = true;
								}
								else
								TmpNotCash.showme = 6;
							}
						}
					}
				}
			}
		}
		
		
		// Redraw step: for the current index it picks the texture from the unlock flag and whether
		// that character is the selected one.
		if(guysel == 1)
		{
			if(SaveLoadScr.guya == 0)
			{
				canselect = true;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if(SaveLoadScr.selguy == guysel)
				{
				guiTexture.texture = CheckTex;
				// The selection is written to PlayerPrefs again on every frame it shows as
				// checked.
				PlayerPrefs.SetInt("selguy",SaveLoadScr.selguy);
				}
				else
				guiTexture.texture = EmptyTex;
			}
		}
		
		
		
		if(guysel == 2)
		{
			if(SaveLoadScr.guyb == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if(SaveLoadScr.selguy == guysel)
				{
				guiTexture.texture = CheckTex;
				PlayerPrefs.SetInt("selguy",SaveLoadScr.selguy);
				}
				else
				guiTexture.texture = EmptyTex;
			}
		}
		
		
		if(guysel == 3)
		{
			if(SaveLoadScr.guyc == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if(SaveLoadScr.selguy == guysel)
				{
				guiTexture.texture = CheckTex;
				PlayerPrefs.SetInt("selguy",SaveLoadScr.selguy);
				}
				else
				guiTexture.texture = EmptyTex;
			}
		}
		
		
		if(guysel == 4)
		{
			if(SaveLoadScr.guyd == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if(SaveLoadScr.selguy == guysel)
				{
				guiTexture.texture = CheckTex;
				PlayerPrefs.SetInt("selguy",SaveLoadScr.selguy);
				}
				else
				guiTexture.texture = EmptyTex;
			}
		}
		
		
		if(guysel == 5)
		{
			if(SaveLoadScr.guye == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if(SaveLoadScr.selguy == guysel)
				{
				guiTexture.texture = CheckTex;
				PlayerPrefs.SetInt("selguy",SaveLoadScr.selguy);
				}
				else
				guiTexture.texture = EmptyTex;
			}
		}
		
		
		if(guysel == 6)
		{
			if(SaveLoadScr.guyf == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if(SaveLoadScr.selguy == guysel)
				{
				guiTexture.texture = CheckTex;
				PlayerPrefs.SetInt("selguy",SaveLoadScr.selguy);
				}
				else
				guiTexture.texture = EmptyTex;
			}
		}
		
	}
	
}
