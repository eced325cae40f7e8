/*
 * Tests drive the main menu through scripted tap, click and wait commands sent to Do. They then
 * check static fields on SaveLoadScr and MenuCtrlScr, the stored preferences and which named
 * objects exist or are shown. Boot comes first in each test and seeds the stored values the menu
 * reads. The waits matter because panels, level loads and link opening happen only after a delay.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	[Fact]
	public void BootLoadsSavedProgressThenTheMenu()
	{
		// A fresh temporary file ensures Commands.Boot reads exactly the values written next.
		Host.PrefsPath = Path.GetTempFileName();
		File.WriteAllText(Host.PrefsPath, "gmcsh=700\nselcar=2\ncofnc=1\nCtrlOpts=1\ngmaudio=0\n");
		Commands.Boot();
		Assert.Equal(700, SaveLoadScr.gmney);
		Assert.Equal(2, SaveLoadScr.selcar);
		Assert.Equal(1, SaveLoadScr.cofnc);
		Assert.Equal(1, SaveLoadScr.CtrlOpts);
		Assert.Equal(0, SaveLoadScr.musicenable);
		// Keys missing from the file read as zero, except selguy and selcofn, which read as one.
		Assert.Equal(new[] { 0, 0, 0, 0, 1, 0, 0, 1, 0, 0 }, new[] {
			SaveLoadScr.besttime, SaveLoadScr.bestchecks, SaveLoadScr.carb, SaveLoadScr.carc, SaveLoadScr.selguy,
			SaveLoadScr.guyb, SaveLoadScr.guyf, SaveLoadScr.selcofn, SaveLoadScr.cofnb, SaveLoadScr.cofni });
		// Level 0 stays loaded until the boot delay passes, and 0.12 seconds is enough to reach
		// level 1.
		Assert.Equal(0, Application.loadedLevel);
		Do("wait 0.12");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void MenuButtonsShowTheirPanelAfterADelayAndShopTextOnlyInShops()
	{
		Boot();
		Do("tap BtnOptions");
		// A tap sets MenuSel to 1 at once, and it reaches the panel's own value only after the
		// delay.
		Assert.Equal(1, MenuCtrlScr.MenuSel);
		Do("wait 0.2");
		Assert.Equal(2, MenuCtrlScr.MenuSel);
		Assert.NotNull(Find("BtnMusic"));
		Assert.Null(Find("BtnMissions"));
		Assert.False(Find("ShopTxt").GetComponent<GUIText>().enabled);
		Do("click BtnBack", "wait 0.2", "click BtnShop", "wait 0.2");
		Assert.Equal(5, MenuCtrlScr.MenuSel);
		Assert.Null(Find("BtnMissions"));
		Assert.True(Find("ShopTxt").GetComponent<GUIText>().enabled);
		// Changing tab swaps the check button, so the coffin tab's BtnCheckbox gives way to
		// BtnCheckCar.
		Do("tap TabCars", "wait 0.2");
		Assert.NotNull(Find("BtnCheckCar"));
		Assert.Null(Find("BtnCheckbox"));
	}

	[Fact]
	public void CoffinShopBuysThenSelectsACoffin()
	{
		Boot("gmcsh=1000");
		Do("tap BtnShop", "wait 0.3", "tap BtnNextCoffin");
		// The next coffin is not owned yet, so its text carries the price and its checkbox shows
		// the lock.
		Assert.Equal("Cardboard\n\nPrice: $700", Text("ShopTxt"));
		Assert.Equal("LockTex", Image("BtnCheckbox"));
		Assert.Equal("texb", Paint("CoffinMenu"));
		// Keeping the material lets the test prove that a later frame reuses it rather than
		// replacing it.
		Material shown = Find("CoffinMenu").GetComponent<Renderer>().sharedMaterial;
		Do("wait 0.1");
		Assert.Same(shown, Find("CoffinMenu").GetComponent<Renderer>().sharedMaterial);
		Do("tap BtnCheckbox");
		// Buying subtracts the price, so 1000 - 700 leaves 300 in both the field and the stored
		// gmcsh.
		Assert.Equal(300, SaveLoadScr.gmney);
		Assert.Equal(300, Pref("gmcsh"));
		Assert.Equal(1, Pref("cofnb"));
		Assert.Equal("EmptyTex", Image("BtnCheckbox"));
		Assert.Equal("Cardboard", Text("ShopTxt"));
		Assert.Equal("$:300", Text("DrawUnlcked"));
		// A second tap on an owned item selects it, which stores index 2 in selcofn.
		Do("tap BtnCheckbox");
		Assert.Equal(2, Pref("selcofn"));
		Assert.Equal("CheckTex", Image("BtnCheckbox"));
	}

	[Fact]
	public void PassengerShopBuysThenSelectsAndDressesThePreview()
	{
		Boot("gmcsh=2000");
		Do("tap BtnShop", "wait 0.3", "tap TabGuys", "wait 0.3", "tap BtnNextGuy");
		Assert.Equal("Pumpkin Head\n\nPrice: $2000", Text("ShopTxt"));
		Assert.Equal("texb", Look("cylinder01"));
		Assert.Equal("wavefront3", Look("wavefront3"));
		// The first tap buys at exactly 2000, leaving 0, and the second tap selects passenger 2.
		Do("tap BtnCheckGuy", "tap BtnCheckGuy");
		Assert.Equal(0, Pref("gmcsh"));
		Assert.Equal(1, Pref("guyb"));
		Assert.Equal(2, Pref("selguy"));
		Assert.Equal("CheckTex", Image("BtnCheckGuy"));
	}

	[Fact]
	public void CarShopBuysThenSelectsAndShowsThatHearse()
	{
		Boot("gmcsh=4000");
		Do("tap BtnShop", "wait 0.3", "tap TabCars", "wait 0.3", "tap BtnNextCar", "tap BtnNextCar");
		Assert.NotNull(Find("HearseC"));
		Assert.Null(Find("HearseA"));
		Assert.Null(Find("HearseB"));
		Do("tap BtnCheckCar", "tap BtnCheckCar");
		Assert.Equal(0, Pref("gmcsh"));
		Assert.Equal(1, Pref("carc"));
		Assert.Equal(3, Pref("selcar"));
	}

	[Theory]
	[InlineData("TabCoffins", "BtnNextCoffin", "BtnCheckbox", 700, "cofnb")]
	[InlineData("TabGuys", "BtnNextGuy", "BtnCheckGuy", 2000, "guyb")]
	[InlineData("TabCars", "BtnNextCar", "BtnCheckCar", 8000, "carb")]
	public void CashEqualToThePriceBuysAndOneLessShowsTheNoticeAndTakesNothing(string tab, string next, string check, int price, string flag)
	{
		// At cash equal to the price the purchase drains cash to 0; one less leaves cash and the
		// -1 flag untouched and shows the notice and its background.
		foreach (int cash in new[] { price, price - 1 })
		{
			// Boot runs on each pass, so each attempt starts from its own cash value.
			Boot("gmcsh=" + cash);
			Do("tap BtnShop", "wait 0.3", "tap " + tab, "wait 0.3", "tap " + next, "tap " + check);
			bool bought = cash == price;
			Assert.Equal(bought ? 0 : cash, SaveLoadScr.gmney);
			Assert.Equal(bought ? 1 : -1, Pref(flag));
			Assert.Equal(!bought, Find("TmpNotCash").GetComponent<GUIText>().enabled);
			Assert.Equal(!bought, Find("NotBG") != null);
		}
	}

	[Fact]
	public void CarShopFallsBackToCarOneWhenCashIsShort()
	{
		// Confirming a car the cash can't cover resets the selection to car 1, even with car 3
		// stored as selected.
		Boot("gmcsh=100 selcar=3 carc=1");
		Do("tap BtnShop", "wait 0.3", "tap TabCars", "wait 0.3", "tap BtnPrevCar", "tap BtnCheckCar");
		Assert.Equal(1, SaveLoadScr.selcar);
		Assert.Equal(1, Pref("selcar"));
		Assert.Equal(100, SaveLoadScr.gmney);
	}

	[Theory]
	[InlineData("TabCoffins", "BtnPrevCoffin", "BtnNextCoffin", "Leopard\n\nPrice: $6000", "Mahogany")]
	[InlineData("TabGuys", "BtnPrevGuy", "BtnNextGuy", "Dracula\n\nPrice: $8000", "Mummy")]
	[InlineData("TabCars", "BtnPrevCar", "BtnNextCar", "Uncle's Truck\n\nPrice: $4000", "Hearse")]
	public void PagingWrapsAtBothEnds(string tab, string prev, string next, string last, string first)
	{
		// Previous from the first item wraps to the priced last item, and next wraps back to the
		// first, shown by name alone.
		Boot();
		Do("tap BtnShop", "wait 0.3", "tap " + tab, "wait 0.3", "tap " + prev);
		Assert.Equal(last, Text("ShopTxt"));
		Do("tap " + next);
		Assert.Equal(first, Text("ShopTxt"));
	}

	[Fact]
	public void ControlsOptionSavesAndHighlightsTheChoice()
	{
		Boot();
		Do("tap BtnOptions", "wait 0.3", "tap BtnTilt", "wait 0.02");
		Assert.Equal(1, Pref("CtrlOpts"));
		// The red channel marks the choice: 0.5 on the picked button and 0.2 on the other.
		Assert.Equal(0.5f, Find("BtnTilt").GetComponent<GUITexture>().color.r);
		Assert.Equal(0.2f, Find("BtnButtons").GetComponent<GUITexture>().color.r);
	}

	[Fact]
	public void MusicButtonTurnsTheMusicOffAndOnAndTheLevelStaysSilentWhenOff()
	{
		Boot();
		Do("tap BtnOptions", "wait 0.3", "tap BtnMusic");
		Assert.Equal("MUSIC: OFF", Text("DrawMsc"));
		Assert.False(Camera.main.audio.isPlaying);
		Assert.Equal(0, Pref("gmaudio"));
		Do("tap BtnMusic");
		Assert.Equal("MUSIC: ON", Text("DrawMsc"));
		Assert.True(Camera.main.audio.isPlaying);
		Assert.Equal(1, Pref("gmaudio"));
		Level("gmaudio=0");
		Assert.False(Camera.main.audio.isPlaying);
	}

	[Fact]
	public void CreditsShowOnTapAndHideOnALaterTap()
	{
		Boot();
		Do("tap BtnCredits");
		Assert.NotNull(Find("Credits"));
		Do("wait 1.1", "tap MenuBG");
		Assert.Null(Find("Credits"));
	}

	[Theory]
	[InlineData("BtnReview", "https://play.google.com/store/apps/details?id=com.example.game")]
	[InlineData("ButtonMoreGames", "http://www.store.example")]
	public void LinkButtonsOpenTheirPageOnceTheirSoundEnds(string button, string url)
	{
		Boot();
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		// The link is seen only as an OpenURL line on the console, and finally restores the real
		// writer even when an assertion fails.
		Console.SetOut(output);
		try
		{
			Do("tap " + button);
			Assert.DoesNotContain("OpenURL", output.ToString());
			Do("wait 0.2");
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Contains("OpenURL " + url, output.ToString());
	}

	[Theory]
	[InlineData("tap BtnMissions", false)]
	[InlineData("click BtnMissions", false)]
	[InlineData("tap BtnFreeRide", true)]
	public void MissionAndFreeRideShowTheLoadScreenThenLoadTheLevel(string command, bool freeRide)
	{
		Boot();
		// Starting from the opposite value proves that the button itself sets isFreeRide.
		SaveLoadScr.isFreeRide = !freeRide;
		Do(command);
		Assert.NotNull(Find("LoadScrn"));
		// The load screen appears while level 1 is still loaded, and level 2 follows after the
		// delay.
		Assert.Equal(1, Application.loadedLevel);
		Do("wait 0.35");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(freeRide, SaveLoadScr.isFreeRide);
		Assert.Equal(1, SaveLoadScr.lvlsel);
	}
}
