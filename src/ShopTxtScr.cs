[System.Serializable]
public class ShopTxtScr : UnityEngine.MonoBehaviour {
	public ShopTxtScr() {
	}
	public void LateUpdate() {
		// Shop text is shown only for menus 5, 6 and 7 (coffins, passengers, cars). Any other menu
		// hides it. A selection number with no matching branch leaves the previous text in place.
		if (MenuCtrlScr.MenuSel > 4 && MenuCtrlScr.MenuSel < 8) {
			((UnityEngine.Behaviour)((UnityEngine.Component)this).guiText).enabled = true;
			if (MenuCtrlScr.MenuSel == 5) {
				// Choice 1 in every list never shows a price, so the first item of each list is
				// always treated as owned. For the others, an ownership flag of exactly 1 drops
				// the price line.
				int coffinSel = BtnCheckbox.cofsel;
				if (coffinSel == 1) {
					((UnityEngine.Component)this).guiText.text = "Mahogany";
				} else if (coffinSel == 2) {
					// Each item has its own SaveLoadScr flag. A new coffin needs both a flag and a
					// branch here.
					if (SaveLoadScr.cofnb == 1) {
						((UnityEngine.Component)this).guiText.text = "Cardboard";
					} else {
						((UnityEngine.Component)this).guiText.text = "Cardboard\n\nPrice: $700";
					}
				} else if (coffinSel == 3) {
					if (SaveLoadScr.cofnc == 1) {
						((UnityEngine.Component)this).guiText.text = "Dracula";
					} else {
						((UnityEngine.Component)this).guiText.text = "Dracula\n\nPrice: $4000";
					}
				} else if (coffinSel == 4) {
					if (SaveLoadScr.cofnd == 1) {
						((UnityEngine.Component)this).guiText.text = "Stone";
					} else {
						((UnityEngine.Component)this).guiText.text = "Stone\n\nPrice: $2500";
					}
				} else if (coffinSel == 5) {
					if (SaveLoadScr.cofne == 1) {
						((UnityEngine.Component)this).guiText.text = "Patriot";
					} else {
						((UnityEngine.Component)this).guiText.text = "Patriot\n\nPrice: $7000";
					}
				} else if (coffinSel == 6) {
					if (SaveLoadScr.cofnf == 1) {
						((UnityEngine.Component)this).guiText.text = "Sarcophagus";
					} else {
						((UnityEngine.Component)this).guiText.text = "Sarcophagus\n\nPrice: $8000";
					}
				} else if (coffinSel == 7) {
					if (SaveLoadScr.cofng == 1) {
						((UnityEngine.Component)this).guiText.text = "Zebra";
					} else {
						((UnityEngine.Component)this).guiText.text = "Zebra\n\nPrice: $4000";
					}
				} else if (coffinSel == 8) {
					if (SaveLoadScr.cofnh == 1) {
						((UnityEngine.Component)this).guiText.text = "Pink";
					} else {
						((UnityEngine.Component)this).guiText.text = "Pink\n\nPrice: $1500";
					}
				} else if (coffinSel == 9) {
					if (SaveLoadScr.cofni == 1) {
						((UnityEngine.Component)this).guiText.text = "Leopard";
					} else {
						((UnityEngine.Component)this).guiText.text = "Leopard\n\nPrice: $6000";
					}
				}
			}
			if (MenuCtrlScr.MenuSel == 6) {
				// Same scheme for passengers: choice 1 is free, and guyb to guyf mark choices 2 to
				// 6 as bought.
				int guySel = BtnCheckGuy.guysel;
				if (guySel == 1) {
					((UnityEngine.Component)this).guiText.text = "Mummy";
				} else if (guySel == 2) {
					if (SaveLoadScr.guyb == 1) {
						((UnityEngine.Component)this).guiText.text = "Pumpkin Head";
					} else {
						((UnityEngine.Component)this).guiText.text = "Pumpkin Head\n\nPrice: $2000";
					}
				} else if (guySel == 3) {
					if (SaveLoadScr.guyc == 1) {
						((UnityEngine.Component)this).guiText.text = "Skeleton";
					} else {
						((UnityEngine.Component)this).guiText.text = "Skeleton\n\nPrice: $3000";
					}
				} else if (guySel == 4) {
					if (SaveLoadScr.guyd == 1) {
						((UnityEngine.Component)this).guiText.text = "Puppet";
					} else {
						((UnityEngine.Component)this).guiText.text = "Puppet\n\nPrice: $5000";
					}
				} else if (guySel == 5) {
					if (SaveLoadScr.guye == 1) {
						((UnityEngine.Component)this).guiText.text = "Dummy";
					} else {
						((UnityEngine.Component)this).guiText.text = "Dummy\n\nPrice: $3500";
					}
				} else if (guySel == 6) {
					if (SaveLoadScr.guyf == 1) {
						((UnityEngine.Component)this).guiText.text = "Dracula";
					} else {
						((UnityEngine.Component)this).guiText.text = "Dracula\n\nPrice: $8000";
					}
				}
			}
			if (MenuCtrlScr.MenuSel == 7) {
				// Same scheme for cars: choice 1 is free, and carb and carc mark choices 2 and 3
				// as bought.
				int carSel = BtnCheckCar.carsel;
				if (carSel == 1) {
					((UnityEngine.Component)this).guiText.text = "Hearse";
				} else if (carSel == 2) {
					if (SaveLoadScr.carb == 1) {
						((UnityEngine.Component)this).guiText.text = "Crow";
					} else {
						((UnityEngine.Component)this).guiText.text = "Crow\n\nPrice: $8000";
					}
				} else if (carSel == 3) {
					if (SaveLoadScr.carc == 1) {
						((UnityEngine.Component)this).guiText.text = "Uncle's Truck";
					} else {
						((UnityEngine.Component)this).guiText.text = "Uncle's Truck\n\nPrice: $4000";
					}
				}
			}
		} else {
			((UnityEngine.Behaviour)((UnityEngine.Component)this).guiText).enabled = false;
		}
	}
}
