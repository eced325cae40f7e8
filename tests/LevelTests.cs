/*
 * Plays the level scene through the text commands that Game hands to Commands.Execute (taps, key
 * presses, tilts, moves, trigger entries and waits), then checks objects, wheel values, static
 * game state and saved prefs. Each test starts with Level or Boot, which write the given prefs
 * into a fresh file and open the menu; Level then taps a mode button and waits 0.4 s for the level
 * to load. Many tests write static fields of the game scripts directly, such as spotpos, GameTime
 * or lvlsel, and then wait briefly so that the scripts act on the change. Because that state is
 * static and shared, tests do not run in parallel, and a field that Boot does not reset, such as
 * lvlunlck, is put back by the test that changed it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Game
{
	/// <summary>
	/// Hearse start points for layouts 1, 2 and 3, looked up with spotpos minus one, so a round
	/// that starts on any other layout makes the lookup throw IndexOutOfRangeException. The first
	/// point is reused by the traffic tests as a place where traffic appears.
	/// </summary>
	static readonly Vector3[] startSpots = { new Vector3(-189, 98.73f, 146), new Vector3(301, 98.73f, 16), new Vector3(-581, 98.73f, -147) };

	[Fact]
	public void RoundSetUpPlacesTheSelectedHearseCoffinPassengerAndLayout()
	{
		// The prefs pick hearse 2, coffin 3 and passenger 4, which the assertions below expect to
		// appear as HearsePrefB, coffin texture texc and passenger material texd.
		Level("selcar=2 selcofn=3 selguy=4");
		Assert.Equal("HearsePrefB(Clone)", Hearse.name);
		Assert.True(Vector3.Distance(startSpots[GameInit.spotpos - 1], Hearse.transform.position) < 0.01f);
		Assert.Equal("texc", Paint("Coffin"));
		Assert.Equal("texd", Look("cylinder01"));
		Assert.Equal("wavefront3", Look("wavefront3"));
		Assert.Equal(1, Count("EndSpot(Clone)"));
		Assert.Equal(2, Count("StarPref(Clone)"));
		Assert.NotNull(Find("Arrow"));
		// DestrOnGas is still present before any gas is given; the driving test expects it to be
		// gone once BtnGas has been held.
		Assert.NotNull(Find("DestrOnGas"));
		Assert.NotNull(Find("BtnGas"));
		Assert.Null(Find("DrawLvlNum"));
	}

	[Fact]
	public void FreeRideHasNoGoalStarsArrowOrTimer()
	{
		Level("", "BtnFreeRide");
		Assert.NotNull(Hearse);
		// The three counts are summed because none can be negative, so a sum of zero proves that
		// all three are zero.
		Assert.Equal(0, Count("EndSpot(Clone)") + Count("StarPref(Clone)") + Count("CoinsAPref(Clone)"));
		Assert.Null(Find("Arrow"));
		Assert.Null(Find("DrawTime"));
		Assert.Null(Find("DrawLvlTimes"));
		Assert.Null(Find("DestrOnGas"));
	}

	[Theory]
	[InlineData(4, false)]
	[InlineData(5, true)]
	[InlineData(12, true)]
	public void NightSkyOnLevelsFiveToSevenAndTwelveToFourteen(int level, bool night)
	{
		// Boot and the tap are run apart from the wait, so that lvlsel can be set after the menu
		// button is tapped and before the 0.4 s in which the level is built.
		Boot();
		Do("tap BtnMissions");
		SaveLoadScr.lvlsel = level;
		Do("wait 0.4");
		// Night is judged only by whether the sky material carries any texture at all.
		Assert.Equal(night, Find("Sky").GetComponent<Renderer>().sharedMaterial.mainTexture != null);
		Assert.Equal(night, Find("DrawNightGfx").GetComponent<GUITexture>().enabled);
		Assert.Equal("MISSION " + level, Text("DrawLvlNum"));
		Assert.Null(Find("DestrOnGas"));
	}

	[Fact]
	public void DrivingTurnsButtonsIntoTorqueBrakesAndSteeringWhileTheCameraAndArrowFollow()
	{
		Level();
		// One short wait after pressing lets the car script read the button; both front wheels are
		// expected to get the same 0.16 of drive with no brake.
		Do("down BtnGas", "wait 0.02");
		Assert.Equal(1, CamSrc.carbtn);
		Assert.Equal(0.16f, Car.FLWheel.motorTorque, 4);
		Assert.Equal(0.16f, Car.FRWheel.motorTorque, 4);
		Assert.Equal(0, Car.FLWheel.brakeTorque);
		Assert.Null(Find("DestrOnGas"));
		// A speed of 5 is given before steering so that the hearse is rolling; the steer angle is
		// then only bounded between 1 and 11, and both front wheels must match.
		Do("speed " + Hearse.name + " 5", "down BtnRight", "wait 0.2");
		Assert.Equal(4, CamSrc.carlftrit);
		Assert.InRange(Car.FLWheel.steerAngle, 1, 11);
		Assert.Equal(Car.FLWheel.steerAngle, Car.FRWheel.steerAngle);
		Do("up BtnRight", "up BtnGas", "wait 0.02");
		Assert.Equal(0, Car.FLWheel.steerAngle);
		Assert.Equal(0, Car.FLWheel.motorTorque);
		// Letting go of both buttons centres the wheels and cuts the drive, and the test expects a
		// coasting brake of 20 instead of zero.
		Assert.Equal(20, Car.FLWheel.brakeTorque, 3);
		Transform camera = Camera.main.transform;
		Assert.Equal(Hearse.transform.position.y + 3, camera.position.y, 3);
		// The camera sits 3 above the hearse and 5.8 to 5.9 from it overall, which leaves about 5
		// units of horizontal distance: for example, the square root of (5.85 squared minus 9) is
		// about 5.02.
		Assert.InRange(Vector3.Distance(camera.position, Hearse.transform.position), 5.8f, 5.9f);
		AssertTheArrowFacesTheGoal();
	}

	/// <summary>
	/// Rows are the rolling speed before DownArrow, then the expected drive, brake and brake
	/// lights. At rest the hearse reverses with -0.144, which is 0.9 times the forward 0.16. At 5
	/// forward it brakes with 50 and shows lights. At -10.5 it is already at or past the reverse
	/// limit, so it gets neither drive nor brake.
	/// </summary>
	[Theory]
	[InlineData(0, -0.144f, 0, false)]
	[InlineData(5, 0, 50, true)]
	[InlineData(-10.5f, 0, 0, false)]
	public void BrakeSlowsARollingHearseAndReversesOnlyUpToTheReverseSpeed(float speed, float torque, float brake, bool lights)
	{
		Level();
		Do("speed " + Hearse.name + " " + speed, "press DownArrow", "wait 0.02");
		Assert.Equal(torque, Car.FLWheel.motorTorque, 4);
		Assert.Equal(torque, Car.FRWheel.motorTorque, 4);
		Assert.Equal(brake, Car.FLWheel.brakeTorque, 3);
		// Brake lights are judged by whether an object named BrakeLights exists, not by a renderer
		// flag.
		Assert.Equal(lights, Find("BrakeLights") != null);
	}

	[Fact]
	public void TiltControlsRemoveTheSteeringButtonsAndSteerByTheDeviceWhileGasStillDrives()
	{
		Level("CtrlOpts=1");
		Assert.Null(Find("BtnLeft"));
		Assert.Null(Find("BtnRight"));
		Do("tilt 0.5", "press UpArrow", "wait 0.02");
		Assert.Equal(0.16f, Car.FLWheel.motorTorque, 4);
		// A tilt of 0.5 is expected to give a steer angle of 12, while the tilt wheel reads 348
		// because eulerAngles wraps -12 into 0 to 360: -12 + 360 = 348.
		Assert.Equal(12, Car.FLWheel.steerAngle, 3);
		Assert.Equal(348, Find("TiltWheel").transform.localEulerAngles.z, 2);
		// Input holds its tilt and key sets in static fields, so they are cleared here to keep
		// them out of later tests.
		Do("tilt 0", "release UpArrow");
	}

	[Fact]
	public void FallingBelowHeightSixtyFiveRestartsTheLevel()
	{
		Level();
		GameObject hearse = Hearse;
		// A height of 60 is below the limit of 65 that the test name gives, so one short wait is
		// enough to destroy the hearse and reload scene 2 with a new one.
		Do("move " + hearse.name + " 0 60 0", "wait 0.04");
		// The overloaded == reports the destroyed hearse as null; Assert.Null would fail, because
		// the reference itself is still set.
		Assert.True(hearse == null);
		Assert.Equal(2, Application.loadedLevel);
		Assert.NotNull(Hearse);
	}

	[Fact]
	public void CheckpointGivesTimeCashAndTheNextLayout()
	{
		Level();
		GameObject goal = Find("EndSpot(Clone)");
		int spot = GameInit.spotpos;
		Do("enter HearsePref(Clone) EndSpot(Clone)");
		// Time goes from the starting 50 to 70, so a checkpoint adds 20 seconds, and it pays 100
		// cash.
		Assert.Equal(70, DrawTime.GameTime);
		Assert.Equal(100, SaveLoadScr.gmney);
		Assert.Equal(1, GameInit.tmpchecks);
		Assert.NotNull(Find("CheckText(Clone)"));
		Assert.NotNull(Find("checkprtc(Clone)"));
		Assert.True(goal == null);
		// The next layout is expected to lie one to three places after the current one, and the
		// old goal to be destroyed at once.
		Assert.InRange(GameInit.spotpos, spot + 1, spot + 3);
		Do("wait 0.02");
		AssertTheArrowFacesTheGoal();
	}

	[Fact]
	public void CheckpointPaysOnlyOnceForOneGoal()
	{
		Level();
		Collider goal = Find("EndSpot(Clone)").GetComponent<Collider>();
		// Both trigger entries are sent before any time passes, so the second one reaches a goal
		// that has already paid; cash must stay at 100 and the checkpoint count at 1.
		Host.Send(Hearse, "OnTriggerEnter", goal);
		Host.Send(Hearse, "OnTriggerEnter", goal);
		Do("wait 0.02");
		Assert.Equal(100, SaveLoadScr.gmney);
		Assert.Equal(1, GameInit.tmpchecks);
	}

	[Theory]
	[InlineData("EndSpot(Clone)")]
	[InlineData("StarPref(Clone)")]
	[InlineData("CoinsAPref(Clone)")]
	public void NothingPaysWithoutThePassengerAboard(string target)
	{
		Level();
		// With the coffin out of ItemsArea nothing pays: cash stays 0, time stays 50 and the
		// target stays in place. After the coffin is put back, the same entry pays.
		Do("exit Coffin ItemsArea", "enter HearsePref(Clone) " + target);
		Assert.Equal(0, SaveLoadScr.gmney);
		Assert.Equal(50, DrawTime.GameTime);
		Assert.NotNull(Find(target));
		Do("enter Coffin ItemsArea", "enter HearsePref(Clone) " + target);
		Assert.True(SaveLoadScr.gmney > 0);
	}

	[Fact]
	public void LayoutWrapsPastTwentyThree()
	{
		Level();
		// Setting dochange makes the game script change layout on its next frame; starting from
		// 23, the next layout must wrap round to 1, 2 or 3.
		GameInit.spotpos = 23;
		GameInit.dochange = true;
		Do("wait 0.02");
		Assert.InRange(GameInit.spotpos, 1, 3);
	}

	[Theory]
	[InlineData(1, 2, 2)]
	[InlineData(9, 2, 3)]
	[InlineData(16, 2, 2)]
	[InlineData(17, 1, 3)]
	[InlineData(18, 0, 3)]
	[InlineData(20, 1, 0)]
	[InlineData(23, 0, 0)]
	public void EachLayoutPlacesOneGoalAndItsStarsAndCoins(int spot, int stars, int coins)
	{
		// Stars are counted outright, but goals and coins as differences, so the test expects
		// earlier goals and coins to stay while earlier stars are cleared. For example, layout 17
		// is expected to add one star and three coins.
		Level();
		int goals = Count("EndSpot(Clone)");
		int coinsBefore = Count("CoinsAPref(Clone)") + Count("CoinsBPref(Clone)");
		GameInit.spotpos = spot;
		Find("GameInit").GetComponent<GameInit>().ChangeSpot();
		Do("wait 0.02");
		Assert.Equal(goals + 1, Count("EndSpot(Clone)"));
		Assert.Equal(stars, Count("StarPref(Clone)"));
		Assert.Equal(coins, Count("CoinsAPref(Clone)") + Count("CoinsBPref(Clone)") - coinsBefore);
	}

	[Fact]
	public void CoinsAndStarsPayWithFloatingText()
	{
		Level();
		int coins = Count("CoinsAPref(Clone)");
		Do("enter HearsePref(Clone) CoinsAPref(Clone)");
		// A CoinsA pickup pays 10 and is removed at once; the star then pays 100 (110 minus 10)
		// and adds 5 seconds (55 minus 50).
		Assert.Equal(10, SaveLoadScr.gmney);
		Assert.Equal(coins - 1, Count("CoinsAPref(Clone)"));
		Assert.NotNull(Find("CoinText(Clone)"));
		GameObject star = Find("StarPref(Clone)");
		Do("enter HearsePref(Clone) StarPref(Clone)");
		Assert.Equal(110, SaveLoadScr.gmney);
		Assert.Equal(55, DrawTime.GameTime);
		// The star is first moved to a height of -999 rather than destroyed, and is only gone a
		// second later.
		Assert.Equal(-999, star.transform.position.y);
		Assert.NotNull(Find("StarText(Clone)"));
		Do("wait 1");
		Assert.True(star == null);
	}

	[Fact]
	public void TimerCountsDownOnlyOnceGasIsPressed()
	{
		Level();
		Do("wait 2");
		// Without gas the clock holds at 50 even after 2 seconds.
		Assert.Equal("50''", Text("DrawTime"));
		Do("press UpArrow", "wait 2.1");
		Assert.InRange(DrawTime.GameTime, 47, 49);
		Assert.Equal(DrawTime.GameTime + "''", Text("DrawTime"));
		// The total is the time already driven: at a GameTime of 48 it reads "Total:2''\n$:0", and
		// the shadow text must copy it exactly.
		Assert.Equal("Total:" + (50 - DrawTime.GameTime) + "''\n$:0", Text("DrawBestTm"));
		Assert.Equal(Text("DrawBestTm"), Text("ScoreShadow"));
	}

	[Theory]
	[InlineData(45, "-", "texd")]
	[InlineData(35, "38''", "texc")]
	[InlineData(28, "31''", "texb")]
	[InlineData(20, "26''", "texa")]
	public void StarBandShowsTheNextTimeToBeat(int time, string text, string texture)
	{
		// Each row sets the remaining time and expects the band's text and texture; for example,
		// at 35 seconds left it shows 38'' with texc.
		Level();
		DrawTime.GameTime = time;
		Do("wait 0.02");
		Assert.Equal(text, Text("DrawLvlTimes"));
		Assert.Equal(texture, Image("DrawLvlTimes"));
	}

	[Fact]
	public void PassengerLeavingEndsTheRoundWithTheSummary()
	{
		Level("gmcsh=50");
		// The coin raises cash by 10, the coffin leaves the hearse, and the passenger is lifted to
		// (0, 100, 0), where the camera is expected to follow it within 6 units.
		Do("enter HearsePref(Clone) CoinsAPref(Clone)", "exit Coffin ItemsArea", "move DeadGuy 0 100 0", "wait 0.1");
		Assert.False(GameInit.hasDeadguy);
		Assert.True(Vector3.Distance(Camera.main.transform.position, new Vector3(0, 100, 0)) < 6);
		// After 0.1 s the round has not ended yet, so the cash pref is still 50; by 4.5 s it is
		// saved as 60, that is 50 plus the 10 from the coin.
		Assert.Equal(50, Pref("gmcsh"));
		Do("wait 4.4");
		Assert.True(GameInit.lvlclear);
		Assert.Equal(60, Pref("gmcsh"));
		Assert.True(Find("FinishCard").GetComponent<GUITexture>().enabled);
		Assert.Equal("Time Driven:0''\nBest:0''\nCheckpoints:0\nBest:0\nYour Cash:$60", Text("DrawEndTxt"));
		Assert.True(Find("BtnRetry2").GetComponent<GUITexture>().enabled);
		Assert.True(Find("BtnExitLvl2").GetComponent<GUITexture>().enabled);
		Assert.False(Find("FinishStars").GetComponent<GUITexture>().enabled);
		Assert.Null(Find("BtnGas"));
	}

	[Theory]
	[InlineData(5, 1, 12, 3)]
	[InlineData(20, 9, 20, 9)]
	public void TimeOutSavesOnlyBetterBestsAndCashEitherWay(int bestTime, int bestChecks, int savedTime, int savedChecks)
	{
		// Rows give the saved best time and checkpoints; the round then ends with 12 and 3.
		// Against 5 and 1 the new values are saved, but against 20 and 9 the old ones stay. The
		// cash of 77 is saved in both cases.
		Level("gmbstm=" + bestTime + " gmbschk=" + bestChecks);
		DrawBestTm.tmpbesttime = 12;
		GameInit.tmpchecks = 3;
		SaveLoadScr.gmney = 77;
		// Setting the remaining time to zero is what ends the round on the next frame.
		DrawTime.GameTime = 0;
		Do("wait 0.02");
		Assert.True(GameInit.lvlclear);
		Assert.Equal(savedTime, Pref("gmbstm"));
		Assert.Equal(savedChecks, Pref("gmbschk"));
		Assert.Equal(77, Pref("gmcsh"));
	}

	[Fact]
	public void PauseStopsTimeAndResumeRestartsIt()
	{
		Level();
		Do("press UpArrow", "wait 2.5", "tap BtnPause");
		int time = DrawTime.GameTime;
		Assert.True(PauseScript.GameStopped);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, AudioListener.volume);
		Do("wait 2");
		// While paused, time scale and audio volume are zero and the clock does not move for 2
		// seconds; after Resume it counts down again.
		Assert.Equal(time, DrawTime.GameTime);
		Assert.NotNull(Find("BtnResume"));
		Do("tap BtnResume");
		Assert.False(PauseScript.GameStopped);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, AudioListener.volume);
		Assert.Null(Find("BtnResume"));
		Do("wait 2.1");
		Assert.True(DrawTime.GameTime < time);
	}

	/// <summary>
	/// Each row gives setup commands joined by ';', the command to try, how long to wait and the
	/// scene expected. The 4.6 s after the passenger leaves goes past the 4.5 s that the summary
	/// test needs before the end card shows.
	/// </summary>
	[Theory]
	[InlineData("tap BtnPause", "tap BtnRetry", 0.2f, 2)]
	[InlineData("tap BtnPause", "tap BtnExitLvl", 0.2f, 4)]
	[InlineData("tap BtnPause", "tap BtnExitLvl3", 0.2f, 1)]
	[InlineData("exit Coffin ItemsArea;wait 4.6", "tap BtnRetry2", 0, 2)]
	[InlineData("exit Coffin ItemsArea;wait 4.6", "tap BtnExitLvl2", 0, 4)]
	[InlineData("wait 0", "release R", 0, 2)]
	public void LeaveAndRepeatButtonsLoadTheirScene(string setup, string command, float wait, int scene)
	{
		Level();
		GameObject hearse = Hearse;
		Do(setup.Split(';'));
		Do(command, "wait " + wait);
		Assert.Equal(scene, Application.loadedLevel);
		Assert.True(hearse == null);
		// Leaving must restore time scale and volume even when it is done from the pause menu,
		// where both were zero.
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, AudioListener.volume);
		if (scene == 4)
		{
			// Scene 4 is expected to hand over to scene 1 by itself within 0.12 s.
			Do("wait 0.12");
			Assert.Equal(1, Application.loadedLevel);
		}
		if (scene != 2)
			Do("tap BtnMissions", "wait 0.4");
		Assert.Equal(2, Application.loadedLevel);
		Assert.False(PauseScript.GameStopped);
	}

	/// <summary>
	/// Rows are the level, the unlocked count, the level expected afterwards and whether the hearse
	/// is destroyed. Level 1 with nothing unlocked stays put, level 1 with 5 unlocked moves to 2,
	/// and level 20 keeps its number but goes to scene 4.
	/// </summary>
	[Theory]
	[InlineData(1, 0, 1, false)]
	[InlineData(1, 5, 2, true)]
	[InlineData(20, 0, 20, true)]
	public void NextGoesOnOnlyOnceUnlockedAndToSceneFourFromLevelTwenty(int level, int unlocked, int next, bool leaves)
	{
		Level();
		GameObject hearse = Hearse;
		SaveLoadScr.lvlsel = level;
		SaveLoadScr.lvlunlck = unlocked;
		DrawTime.GameTime = 0;
		Do("wait 0.02", "tap BtnNext", "wait 0.2");
		Assert.Equal(next, SaveLoadScr.lvlsel);
		Assert.Equal(leaves, hearse == null);
		Assert.Equal(level < 20 ? 2 : 4, Application.loadedLevel);
		// Boot does not reset lvlunlck, so it is cleared here to keep the 5 out of later tests.
		SaveLoadScr.lvlunlck = 0;
	}

	[Fact]
	public void TrafficSpawnsPaintedCarsThatDriveTurnStandAfterAHitAndGoWhenFar()
	{
		Level();
		Do("move HearsePref(Clone) -189 98.73 146", "wait 5");
		GameObject car = Host.Objects().First(g => g.tag == "PedCar");
		Assert.True(GameInit.AICars >= 1);
		Assert.Contains(car.transform.Find("vehbody").renderer.material.mainTexture.name, new[] { "texa", "texb", "texc" });
		Vector3 before = car.transform.position;
		Do("enter " + car.name + " ChngDir", "wait 2");
		// More than 50 units in 2 seconds means the car is driving faster than 25 units a second,
		// and ChngDir is expected to turn it to a heading of 180.
		Assert.True(Vector3.Distance(before, car.transform.position) > 50);
		Assert.Equal(180, car.transform.eulerAngles.y, 1);
		Do("speed HearsePref(Clone) 12", "wait 0.02", "hit HearsePref(Clone) " + car.name);
		Assert.NotNull(Find("carHitCar(Clone)"));
		before = car.transform.position;
		Do("wait 1");
		// After the hit the car is expected not to move at all for a whole second.
		Assert.Equal(before, car.transform.position);
		int cars = GameInit.AICars;
		// Moving the hearse about 1000 units away is expected to remove the car and lower the live
		// count.
		Do("move HearsePref(Clone) 800 98.73 800", "wait 0.02");
		Assert.True(car == null);
		Assert.True(GameInit.AICars < cars);
	}

	/// <summary>
	/// Start point 1 lies at z 146. At 206 or 56 (60 either side of it) no car appears, and at 146
	/// none appears while 10 are already counted.
	/// </summary>
	[Theory]
	[InlineData(206, 0, false)]
	[InlineData(56, 0, false)]
	[InlineData(146, 10, false)]
	public void TrafficSpawnsOnlyInItsBandAndUnderTheCapOfTen(float hearseZ, int carsBefore, bool spawns)
	{
		Level();
		Do("move HearsePref(Clone) -189 98.73 " + hearseZ);
		GameInit.AICars = carsBefore;
		Do("wait 5");
		Assert.Equal(spawns, Host.Objects().Any(g => g.tag == "PedCar"));
	}

	[Fact]
	public void MenuEffectsScaleToTheScreenFadeAndBlink()
	{
		Boot();
		GUIText text = Find("ShopTxt").GetComponent<GUIText>();
		// Boot alone leaves the menu open; the screen is fixed at 1280 by 960, and the text fix
		// component is expected to remove itself once it has set the size and offset.
		Assert.Equal(30, text.fontSize);
		Assert.Equal(6, text.pixelOffset.x);
		Assert.Null(Find("ShopTxt").GetComponent<GUITextFix>());
		Assert.Equal(120, Find("MenuBG").GetComponent<GUITexture>().pixelInset.width);
		Assert.InRange(Find("Fade").GetComponent<GUITexture>().color.a, 0.85f, 0.95f);
		bool shown = Find("BlinkLabel").GetComponent<GUIText>().enabled;
		Do("wait 0.5");
		Assert.NotEqual(shown, Find("BlinkLabel").GetComponent<GUIText>().enabled);
		// The fade is checked at 0.2 s, expected half-faded at 0.2 s and gone by 1.3 s (0.2 + 0.5
		// + 0.6).
		Do("wait 0.6");
		Assert.Null(Find("Fade"));
	}

	[Fact]
	public void LevelEffectsFaceFollowShowNearAndHide()
	{
		Level();
		Do("move HearsePref(Clone) -189 98.73 152", "wait 2");
		Transform camera = Camera.main.transform;
		// The tree faces the camera when its forward is the reverse of the camera's forward.
		Assert.True(Vector3.Distance(Find("Tree").transform.forward, -camera.forward) < 0.01f);
		Assert.NotNull(Find("LampLight"));
		Assert.True(Vector3.Distance(Find("CamShadow").transform.position, camera.position) < 0.01f);
		Vector3 cloud = Find("Cloud").transform.position;
		// Only the x and y of the cloud follow the camera; z is not checked.
		Assert.True(Mathf.Abs(cloud.x - camera.position.x) + Mathf.Abs(cloud.y - camera.position.y) < 0.5f);
		Assert.False(Find("ArrowHide").GetComponent<Renderer>().enabled);
		Assert.Null(Find("ArrowHide").GetComponent<ArrowHideScr>());
		Do("move HearsePref(Clone) 100 98.73 146", "wait 0.1");
		Assert.Null(Find("LampLight"));
	}

	static void AssertTheArrowFacesTheGoal()
	{
		Transform arrow = Find("Arrow").transform;
		Vector3 toGoal = (Find("EndSpot(Clone)").transform.position - arrow.position).normalized;
		// Both vectors are of unit length, so a distance below 0.01 means an angle below about
		// 0.57 degrees. Where no EndSpot exists, Find gives null and this check throws.
		Assert.True(Vector3.Distance(arrow.forward, toGoal) < 0.01f);
	}
}
