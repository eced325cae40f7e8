/// <summary>
/// Each frame after updates, fills this object's GUIText with a shop caption while the static
/// MenuCtrlScr.MenuSel is 5, 6 or 7, and hides the text otherwise. Selection 5 reads coffinSel, 6
/// reads guySel and 7 reads carSel from static fields on the checkbox scripts. For items 2 and up,
/// the matching static flag on SaveLoadScr decides whether the caption is the name alone or the
/// name plus a price.
/// </summary>
[System.Serializable]
public class ShopTxtScr : UnityEngine.MonoBehaviour {
	public void LateUpdate() {
		// Only 5, 6 and 7 show text; every other value, including 8 and above, falls to the else
		// branch that hides it.
		if (MenuCtrlScr.MenuSel > 4 && MenuCtrlScr.MenuSel < 8) {
			this.guiText.enabled = true;
			if (MenuCtrlScr.MenuSel == 5) {
				// A value outside 1 to 9 matches no branch and leaves the previous frame's text in
				// place.
				int coffinSel = BtnCheckbox.cofsel;
				// Item 1 has no flag check and no price line, so it always shows only its name.
				if (coffinSel == 1) {
					this.guiText.text = "Mahogany";
				} else if (coffinSel == 2) {
					// A flag of exactly 1 shows the bare name; any other value, such as 0, appends
					// the price after a blank line.
					if (SaveLoadScr.cofnb == 1) {
						this.guiText.text = "Cardboard";
					} else {
						this.guiText.text = "Cardboard\n\nPrice: $700";
					}
				} else if (coffinSel == 3) {
					if (SaveLoadScr.cofnc == 1) {
						this.guiText.text = "Dracula";
					} else {
						this.guiText.text = "Dracula\n\nPrice: $4000";
					}
				} else if (coffinSel == 4) {
					if (SaveLoadScr.cofnd == 1) {
						this.guiText.text = "Stone";
					} else {
						this.guiText.text = "Stone\n\nPrice: $2500";
					}
				} else if (coffinSel == 5) {
					if (SaveLoadScr.cofne == 1) {
						this.guiText.text = "Patriot";
					} else {
						this.guiText.text = "Patriot\n\nPrice: $7000";
					}
				} else if (coffinSel == 6) {
					if (SaveLoadScr.cofnf == 1) {
						this.guiText.text = "Sarcophagus";
					} else {
						this.guiText.text = "Sarcophagus\n\nPrice: $8000";
					}
				} else if (coffinSel == 7) {
					if (SaveLoadScr.cofng == 1) {
						this.guiText.text = "Zebra";
					} else {
						this.guiText.text = "Zebra\n\nPrice: $4000";
					}
				} else if (coffinSel == 8) {
					if (SaveLoadScr.cofnh == 1) {
						this.guiText.text = "Pink";
					} else {
						this.guiText.text = "Pink\n\nPrice: $1500";
					}
				} else if (coffinSel == 9) {
					if (SaveLoadScr.cofni == 1) {
						this.guiText.text = "Leopard";
					} else {
						this.guiText.text = "Leopard\n\nPrice: $6000";
					}
				}
			}
			// These are separate ifs, but MenuSel holds one value during the frame, so at most one
			// block sets the text.
			if (MenuCtrlScr.MenuSel == 6) {
				int guySel = BtnCheckGuy.guysel;
				if (guySel == 1) {
					this.guiText.text = "Mummy";
				} else if (guySel == 2) {
					if (SaveLoadScr.guyb == 1) {
						this.guiText.text = "Pumpkin Head";
					} else {
						this.guiText.text = "Pumpkin Head\n\nPrice: $2000";
					}
				} else if (guySel == 3) {
					if (SaveLoadScr.guyc == 1) {
						this.guiText.text = "Skeleton";
					} else {
						this.guiText.text = "Skeleton\n\nPrice: $3000";
					}
				} else if (guySel == 4) {
					if (SaveLoadScr.guyd == 1) {
						this.guiText.text = "Puppet";
					} else {
						this.guiText.text = "Puppet\n\nPrice: $5000";
					}
				} else if (guySel == 5) {
					if (SaveLoadScr.guye == 1) {
						this.guiText.text = "Dummy";
					} else {
						this.guiText.text = "Dummy\n\nPrice: $3500";
					}
				} else if (guySel == 6) {
					if (SaveLoadScr.guyf == 1) {
						this.guiText.text = "Dracula";
					} else {
						this.guiText.text = "Dracula\n\nPrice: $8000";
					}
				}
			}
			// Only carSel 1 to 3 are handled; other values keep whatever text was last written.
			if (MenuCtrlScr.MenuSel == 7) {
				int carSel = BtnCheckCar.carsel;
				if (carSel == 1) {
					this.guiText.text = "Hearse";
				} else if (carSel == 2) {
					if (SaveLoadScr.carb == 1) {
						this.guiText.text = "Crow";
					} else {
						this.guiText.text = "Crow\n\nPrice: $8000";
					}
				} else if (carSel == 3) {
					if (SaveLoadScr.carc == 1) {
						this.guiText.text = "Uncle's Truck";
					} else {
						this.guiText.text = "Uncle's Truck\n\nPrice: $4000";
					}
				}
			}
		} else {
			this.guiText.enabled = false;
		}
	}
}
