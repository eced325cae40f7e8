/*
 * Drives a selection box that steps through nine buyable items and shows a lock, an empty box or a
 * check mark for the item at the shared index cofsel. Other buttons move cofsel. LateUpdate first
 * wraps cofsel into 1..9, then handles taps, then redraws. A tap on an owned item selects it, and
 * a tap on a locked item tries to buy it with SaveLoadScr.gmney. Ownership flags, money and the
 * selection are static SaveLoadScr fields, and each change is written to PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnCheckbox : MonoBehaviour
{
	/// <summary>
	/// Index of the item being shown, which the change buttons add to. It is static, so every
	/// instance reads the same value.
	/// </summary>
	[NonSerialized]
	public static int cofsel = 1;
	/// <summary>
	/// Set by the redraw pass at the end of LateUpdate, so a tap is judged by the lock state worked
	/// out on the previous frame.
	/// </summary>
	private bool canselect;

	/// <summary>
	/// Drawn when the shown item is the saved selection. LockTex marks an unowned item and EmptyTex
	/// an owned one that is not selected.
	/// </summary>
	public Texture2D CheckTex;

	public Texture2D LockTex;

	public Texture2D EmptyTex;

	public virtual void Start()
	{
		guiTexture.texture = EmptyTex;
		// Item 1 is marked owned on every start, so there is always something to select.
		SaveLoadScr.cofna = 1;
		// Opens on the saved selection rather than on item 1.
		cofsel = SaveLoadScr.selcofn;
	}

	public virtual void LateUpdate()
	{
		// Any value above 9 becomes 1 and any value below 1 becomes 9, so a step of plus or minus
		// one from either end loops around.
		if (cofsel > 9)
		{
			cofsel = 1;
		}
		if (cofsel < 1)
		{
			cofsel = 9;
		}
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				{
					// Owned item: make it the selection and save it under selcofn.
					if (canselect)
					{
						audio.Play();
						SaveLoadScr.selcofn = cofsel;
						PlayerPrefs.SetInt("selcofn", SaveLoadScr.selcofn);
					}
					else
					{
						audio.Play();
						// Purchase path, where each index has its own price and owned flag: 2
						// costs 700, 3 costs 4000, 4 costs 2500, 5 costs 7000, 6 costs 8000, 7
						// costs 4000, 8 costs 1500 and 9 costs 6000. Buying only unlocks the item;
						// another tap is needed to select it.
						if (cofsel == 2)
						{
							// Example: with 1000 in gmney, a tap on item 2 leaves 300, saves it
							// under gmcsh, and sets and saves cofnb as 1. With 600, nothing is
							// spent.
							if (SaveLoadScr.gmney >= 700)
							{
								SaveLoadScr.gmney -= 700;
								PlayerPrefs.SetInt("gmcsh", SaveLoadScr.gmney);
								SaveLoadScr.cofnb = 1;
								PlayerPrefs.SetInt("cofnb", SaveLoadScr.cofnb);
								canselect = true;
							}
							else
							{
								// The same value, 6, is set for every item whose price is not met.
								TmpNotCash.showme = 6;
							}
						}
						if (cofsel == 3)
						{
							if (SaveLoadScr.gmney >= 4000)
							{
								SaveLoadScr.gmney -= 4000;
								PlayerPrefs.SetInt("gmcsh", SaveLoadScr.gmney);
								SaveLoadScr.cofnc = 1;
								PlayerPrefs.SetInt("cofnc", SaveLoadScr.cofnc);
								canselect = true;
							}
							else
							{
								TmpNotCash.showme = 6;
							}
						}
						if (cofsel == 4)
						{
							if (SaveLoadScr.gmney >= 2500)
							{
								SaveLoadScr.gmney -= 2500;
								PlayerPrefs.SetInt("gmcsh", SaveLoadScr.gmney);
								SaveLoadScr.cofnd = 1;
								PlayerPrefs.SetInt("cofnd", SaveLoadScr.cofnd);
								canselect = true;
							}
							else
							{
								TmpNotCash.showme = 6;
							}
						}
						if (cofsel == 5)
						{
							if (SaveLoadScr.gmney >= 7000)
							{
								SaveLoadScr.gmney -= 7000;
								PlayerPrefs.SetInt("gmcsh", SaveLoadScr.gmney);
								SaveLoadScr.cofne = 1;
								PlayerPrefs.SetInt("cofne", SaveLoadScr.cofne);
								canselect = true;
							}
							else
							{
								TmpNotCash.showme = 6;
							}
						}
						if (cofsel == 6)
						{
							if (SaveLoadScr.gmney >= 8000)
							{
								SaveLoadScr.gmney -= 8000;
								PlayerPrefs.SetInt("gmcsh", SaveLoadScr.gmney);
								SaveLoadScr.cofnf = 1;
								PlayerPrefs.SetInt("cofnf", SaveLoadScr.cofnf);
								canselect = true;
							}
							else
							{
								TmpNotCash.showme = 6;
							}
						}
						if (cofsel == 7)
						{
							if (SaveLoadScr.gmney >= 4000)
							{
								SaveLoadScr.gmney -= 4000;
								PlayerPrefs.SetInt("gmcsh", SaveLoadScr.gmney);
								SaveLoadScr.cofng = 1;
								PlayerPrefs.SetInt("cofng", SaveLoadScr.cofng);
								canselect = true;
							}
							else
							{
								TmpNotCash.showme = 6;
							}
						}
						if (cofsel == 8)
						{
							if (SaveLoadScr.gmney >= 1500)
							{
								SaveLoadScr.gmney -= 1500;
								PlayerPrefs.SetInt("gmcsh", SaveLoadScr.gmney);
								SaveLoadScr.cofnh = 1;
								PlayerPrefs.SetInt("cofnh", SaveLoadScr.cofnh);
								canselect = true;
							}
							else
							{
								TmpNotCash.showme = 6;
							}
						}
						if (cofsel == 9)
						{
							if (SaveLoadScr.gmney >= 6000)
							{
								SaveLoadScr.gmney -= 6000;
								PlayerPrefs.SetInt("gmcsh", SaveLoadScr.gmney);
								SaveLoadScr.cofni = 1;
								PlayerPrefs.SetInt("cofni", SaveLoadScr.cofni);
								canselect = true;
							}
							else
							{
								TmpNotCash.showme = 6;
							}
						}
					}
				}
			}
		}
		// Redraw pass for the shown index. An owned flag of 0 draws the lock and clears canselect.
		// Otherwise the box is checked if this is the saved selection and empty if not.
		if (cofsel == 1)
		{
			// Item 1 stays selectable in both branches, even when it is drawn locked.
			if (SaveLoadScr.cofna == 0)
			{
				canselect = true;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if (SaveLoadScr.selcofn == cofsel)
				{
					guiTexture.texture = CheckTex;
					// The selection is written to PlayerPrefs again on every frame that it is
					// shown checked.
					PlayerPrefs.SetInt("selcofn", SaveLoadScr.selcofn);
				}
				else
				{
					guiTexture.texture = EmptyTex;
				}
			}
		}
		if (cofsel == 2)
		{
			if (SaveLoadScr.cofnb == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if (SaveLoadScr.selcofn == cofsel)
				{
					guiTexture.texture = CheckTex;
					PlayerPrefs.SetInt("selcofn", SaveLoadScr.selcofn);
				}
				else
				{
					guiTexture.texture = EmptyTex;
				}
			}
		}
		if (cofsel == 3)
		{
			if (SaveLoadScr.cofnc == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if (SaveLoadScr.selcofn == cofsel)
				{
					guiTexture.texture = CheckTex;
					PlayerPrefs.SetInt("selcofn", SaveLoadScr.selcofn);
				}
				else
				{
					guiTexture.texture = EmptyTex;
				}
			}
		}
		if (cofsel == 4)
		{
			if (SaveLoadScr.cofnd == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if (SaveLoadScr.selcofn == cofsel)
				{
					guiTexture.texture = CheckTex;
					PlayerPrefs.SetInt("selcofn", SaveLoadScr.selcofn);
				}
				else
				{
					guiTexture.texture = EmptyTex;
				}
			}
		}
		if (cofsel == 5)
		{
			if (SaveLoadScr.cofne == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if (SaveLoadScr.selcofn == cofsel)
				{
					guiTexture.texture = CheckTex;
					PlayerPrefs.SetInt("selcofn", SaveLoadScr.selcofn);
				}
				else
				{
					guiTexture.texture = EmptyTex;
				}
			}
		}
		if (cofsel == 6)
		{
			if (SaveLoadScr.cofnf == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if (SaveLoadScr.selcofn == cofsel)
				{
					guiTexture.texture = CheckTex;
					PlayerPrefs.SetInt("selcofn", SaveLoadScr.selcofn);
				}
				else
				{
					guiTexture.texture = EmptyTex;
				}
			}
		}
		if (cofsel == 7)
		{
			if (SaveLoadScr.cofng == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if (SaveLoadScr.selcofn == cofsel)
				{
					guiTexture.texture = CheckTex;
					PlayerPrefs.SetInt("selcofn", SaveLoadScr.selcofn);
				}
				else
				{
					guiTexture.texture = EmptyTex;
				}
			}
		}
		if (cofsel == 8)
		{
			if (SaveLoadScr.cofnh == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if (SaveLoadScr.selcofn == cofsel)
				{
					guiTexture.texture = CheckTex;
					PlayerPrefs.SetInt("selcofn", SaveLoadScr.selcofn);
				}
				else
				{
					guiTexture.texture = EmptyTex;
				}
			}
		}
		if (cofsel == 9)
		{
			if (SaveLoadScr.cofni == 0)
			{
				canselect = false;
				guiTexture.texture = LockTex;
			}
			else
			{
				canselect = true;
				if (SaveLoadScr.selcofn == cofsel)
				{
					guiTexture.texture = CheckTex;
					PlayerPrefs.SetInt("selcofn", SaveLoadScr.selcofn);
				}
				else
				{
					guiTexture.texture = EmptyTex;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
