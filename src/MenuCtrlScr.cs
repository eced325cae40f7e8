using UnityEngine;

public class MenuCtrlScr : MonoBehaviour {

	/// <summary>
	/// The menu to show: 1 main, 2 options, 5 coffin shop, 6 passenger shop, 7 car shop. The
	/// buttons set MenuSel and raise doChange.
	/// </summary>
	[System.NonSerialized]
 public static int MenuSel = 1;
	[System.NonSerialized]
 public static bool doChange;

	public GameObject MainMenu;
	public GameObject OptionsMenu;
	public GameObject CoffinShop;
	public GameObject GuyShop;
	public GameObject CarShop;

	void Start () {
		// The statics outlive a scene load, so the menu always opens on the main panel.
		MenuSel = 1;
		doChange = true;
	}

	void Update () {
		if(doChange==true)
		{
			doChange = false;
			MainMenu.SetActive(MenuSel == 1);
			OptionsMenu.SetActive(MenuSel == 2);
			CoffinShop.SetActive(MenuSel == 5);
			GuyShop.SetActive(MenuSel == 6);
			CarShop.SetActive(MenuSel == 7);
		}
	}
}
