// The game's scenes, built in code as the Unity editor would have saved them: the objects, names,
// tags and children that the scripts find, with the fields that the inspector sets. Art is blank
// placeholders named after the field that holds it.
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		Host.RegisterScene(0, Boot);
		Host.RegisterScene(1, Menu);
		Host.RegisterScene(2, Level);
		Host.RegisterScene(4, Boot4);
	}

	static void Boot()
	{
		Obj("SaveLoad").AddComponent<SaveLoadScr>();
		Obj("TempScene").AddComponent<TempScene>();
	}

	static void Boot4() { Obj("TempScene").AddComponent<TempScene>(); }

	static void Menu()
	{
		Camera(Vector3.zero);
		MenuCtrlScr menu = Obj("MenuCtrl").AddComponent<MenuCtrlScr>();

		menu.MainMenu = Obj("MainMenu");
		Transform main = menu.MainMenu.transform;
		Button("BtnMissions", 0.2f, 0.8f, main).AddComponent<BtnMissions>();
		Button("BtnFreeRide", 0.4f, 0.8f, main).AddComponent<BtnFreeRide>();
		GameObject load = Obj("LoadLvl", main);
		load.AddComponent<LoadLvlScr>();
		Button("LoadScrn", 0.5f, 0.5f, load.transform).SetActive(false);
		Button("BtnOptions", 0.6f, 0.8f, main).AddComponent<BtnMenuChange>().MenuSelect = 2;
		Button("BtnShop", 0.8f, 0.8f, main).AddComponent<BtnChngShop>().shopnum = 5;
		Button("BtnReview", 0.2f, 0.5f, main).AddComponent<BtnReview>();
		Button("ButtonMoreGames", 0.4f, 0.5f, main).AddComponent<ButtonMoreGames>();
		GameObject credits = Button("Credits", 0.5f, 0.2f, main);
		credits.SetActive(false);
		Button("BtnCredits", 0.6f, 0.5f, main).AddComponent<BtnCreditsScr>().guiobj = credits;

		menu.OptionsMenu = Panel("OptionsMenu");
		Transform options = menu.OptionsMenu.transform;
		Button("BtnTilt", 0.2f, 0.8f, options).AddComponent<BtnCtrlsScr>().ctrsel = 1;
		Button("BtnButtons", 0.4f, 0.8f, options).AddComponent<BtnCtrlsScr>().ctrsel = 2;
		GameObject music = Button("BtnMusic", 0.6f, 0.8f, options);
		Label("DrawMsc", 0.6f, 0.7f, music.transform);
		music.AddComponent<BtnMusic>();

		menu.CoffinShop = Shop("CoffinShop");
		Transform coffins = menu.CoffinShop.transform;
		Button("BtnPrevCoffin", 0.2f, 0.5f, coffins).AddComponent<BtnChngCoffn>().chnum = -1;
		Button("BtnNextCoffin", 0.8f, 0.5f, coffins).AddComponent<BtnChngCoffn>().chnum = 1;
		Art(Button("BtnCheckbox", 0.5f, 0.2f, coffins).AddComponent<BtnCheckbox>());
		Art(Model("CoffinMenu", coffins).AddComponent<CoffinMenu>());

		menu.GuyShop = Shop("GuyShop");
		Transform guys = menu.GuyShop.transform;
		Button("BtnPrevGuy", 0.2f, 0.5f, guys).AddComponent<BtnDeadChng>().chnum = -1;
		Button("BtnNextGuy", 0.8f, 0.5f, guys).AddComponent<BtnDeadChng>().chnum = 1;
		Art(Button("BtnCheckGuy", 0.5f, 0.2f, guys).AddComponent<BtnCheckGuy>());
		Art(Passenger("DeadMenu", guys).AddComponent<DeadMenu>());

		menu.CarShop = Shop("CarShop");
		Transform cars = menu.CarShop.transform;
		Button("BtnPrevCar", 0.2f, 0.5f, cars).AddComponent<BtnChngCar>().chnum = -1;
		Button("BtnNextCar", 0.8f, 0.5f, cars).AddComponent<BtnChngCar>().chnum = 1;
		Art(Button("BtnCheckCar", 0.5f, 0.2f, cars).AddComponent<BtnCheckCar>());
		GameObject carPreview = Obj("CarMenuChng", cars);
		CarMenuChng carMenu = carPreview.AddComponent<CarMenuChng>();
		carMenu.HearseA = Model("HearseA", carPreview.transform);
		carMenu.HearseB = Model("HearseB", carPreview.transform);
		carMenu.HearseC = Model("HearseC", carPreview.transform);

		GameObject shopText = Label("ShopTxt", 0.5f, 0.7f, null);
		shopText.AddComponent<ShopTxtScr>();
		shopText.AddComponent<GUITextFix>();
		Label("DrawUnlcked", 0.8f, 0.95f, null).AddComponent<DrawUnlcked>();
		GameObject notCash = Label("TmpNotCash", 0.5f, 0.6f, null, "TmpNotCash");
		notCash.GetComponent<GUIText>().enabled = false;
		Button("NotBG", 0.5f, 0.6f, notCash.transform).SetActive(false);
		notCash.AddComponent<TmpNotCash>();
		Label("BlinkLabel", 0.5f, 0.05f, null, "BlinkLabel").AddComponent<BlinkScr>();
		Button("MenuBG", 0.5f, 0.5f, null).AddComponent<GUITextureFix>();
		Button("Fade", 0.5f, 0.5f, null).AddComponent<FadeoutScr>();
	}

	static void Level()
	{
		GameObject camera = Camera(new Vector3(-189, 102, 140));
		camera.AddComponent<CamSrc>();

		Model("Arrow", null).AddComponent<ArrowScr>();
		GameInit init = Obj("GameInit").AddComponent<GameInit>();
		GameObject checkText = Prefab(Label("CheckText", 0.5f, 0.6f, null, "CheckText"));
		checkText.AddComponent<TmpTxtScr>();
		GameObject coinText = Prefab(Label("CoinText", 0.5f, 0.6f, null, "CoinText"));
		coinText.AddComponent<TmpTxtScr>();
		GameObject starText = Prefab(Label("StarText", 0.5f, 0.6f, null, "StarText"));
		starText.AddComponent<TmpTxtScr>();
		GameObject checkprtc = Prefab(Model("checkprtc", null));
		GameObject carHitCar = Prefab(Model("carHitCar", null));
		init.HearsePref = Hearse("HearsePref", checkprtc, carHitCar, checkText);
		init.HearsePrefB = Hearse("HearsePrefB", checkprtc, carHitCar, checkText);
		init.HearsePrefC = Hearse("HearsePrefC", checkprtc, carHitCar, checkText);
		init.EndSpot = Prefab(Model("EndSpot", null, "Finish"));
		init.EndSpot.AddComponent<Collider>();
		init.StarPref = Prefab(Model("StarPref", null, "StarPick"));
		init.StarPref.AddComponent<Collider>();
		Sound(init.StarPref, 1);
		init.StarPref.AddComponent<StarPickScr>().tmpText = starText;
		init.CoinsAPref = Prefab(Model("CoinsAPref", null));
		init.CoinsAPref.AddComponent<Collider>();
		init.CoinsAPref.AddComponent<CoinPickScr>().tmpText = coinText;
		init.CoinsBPref = Prefab(Model("CoinsBPref", null));
		init.CoinsBPref.AddComponent<Collider>();
		init.CoinsBPref.AddComponent<CoinPickScr>().tmpText = coinText;

		GameObject pedals = Obj("Pedals");
		pedals.AddComponent<ControllsCheckScr>().isButtons = 0;
		Button("BtnGas", 0.9f, 0.15f, pedals.transform).AddComponent<BtnCarControl>().BtnId = 1;
		Button("BtnBrake", 0.75f, 0.15f, pedals.transform).AddComponent<BtnCarControl>().BtnId = 2;
		GameObject controls = Obj("Controls");
		controls.AddComponent<ControllsCheckScr>();
		Button("BtnLeft", 0.1f, 0.15f, controls.transform).AddComponent<BtnAtk1>().isLeft = 3;
		Button("BtnRight", 0.25f, 0.15f, controls.transform).AddComponent<BtnAtk1>().isLeft = 4;

		Label("DrawTime", 0.5f, 0.95f, null).AddComponent<DrawTime>();
		GameObject best = Label("DrawBestTm", 0.1f, 0.95f, null);
		Label("ScoreShadow", 0.1f, 0.95f, best.transform);
		best.AddComponent<DrawBestTm>();
		GameObject times = Label("DrawLvlTimes", 0.8f, 0.95f, null);
		times.AddComponent<GUITexture>();
		Button("DrawStarTmB", 0.75f, 0.95f, times.transform);
		Art(times.AddComponent<DrawLvlTimes>());
		Label("DrawLvlNum", 0.5f, 0.8f, null).AddComponent<DrawLvlNum>();
		Button("DestrOnGas", 0.5f, 0.5f, null).AddComponent<DestrOnGas>();
		Button("BtnStars", 0.05f, 0.92f, null).AddComponent<BtnStars>();

		GameObject card = Button("FinishCard", 0.5f, 0.6f, null);
		card.GetComponent<GUITexture>().enabled = false;
		Label("DrawEndTxt", 0.5f, 0.6f, card.transform);
		card.AddComponent<FinishCardScr>();
		Art(Button("FinishStars", 0.5f, 0.8f, null).AddComponent<FinishStarsScr>());
		Button("BtnRetry2", 0.35f, 0.3f, null).AddComponent<BtnRetry2>();
		Button("BtnExitLvl2", 0.65f, 0.3f, null).AddComponent<BtnExitLvl2>();
		Button("BtnNext", 0.8f, 0.3f, null).AddComponent<BtnNext>();

		GameObject pauseMenu = Obj("PauseMenu");
		Button("BtnResume", 0.5f, 0.7f, pauseMenu.transform).AddComponent<BtnResume>();
		Button("BtnRetry", 0.5f, 0.55f, pauseMenu.transform).AddComponent<BtnRetry>();
		Button("BtnExitLvl", 0.5f, 0.4f, pauseMenu.transform).AddComponent<BtnExitLvl>();
		Button("BtnExitLvl3", 0.5f, 0.25f, pauseMenu.transform).AddComponent<BtnExitLvl3>();
		pauseMenu.SetActive(false);
		Button("BtnPause", 0.95f, 0.92f, null).AddComponent<PauseScript>().pauseMenu = pauseMenu;

		Model("TiltWheel", null).AddComponent<SimpleRotate>();
		GameObject sky = Model("Sky", null);
		Button("DrawNightGfx", 0.5f, 0.5f, sky.transform).GetComponent<GUITexture>().enabled = false;
		Art(sky.AddComponent<SkyScr>());

		GameObject spawner = Obj("Spawner");
		spawner.transform.position = new Vector3(-189, 98.73f, 296);
		SpnAICarScr spawn = spawner.AddComponent<SpnAICarScr>();
		spawn.CarPrefA = TrafficCar("CarPrefA");
		spawn.CarPrefB = TrafficCar("CarPrefB");
		spawn.CarPrefC = TrafficCar("CarPrefC");
		spawn.CarPrefD = TrafficCar("CarPrefD");
		GameObject marker = Obj("ChngDir", null, "ChngDir");
		marker.AddComponent<Collider>();
		marker.transform.position = new Vector3(-189, 98.73f, 330);
		marker.transform.localEulerAngles = new Vector3(0, 90, 0);

		Model("Tree", null).AddComponent<TreeScr>();
		GameObject lamp = Obj("Lamp");
		lamp.transform.position = new Vector3(-189, 100, 150);
		lamp.AddComponent<DistDrawScr>().DrawPart = Model("LampLight", lamp.transform);
		Model("CamShadow", null).AddComponent<FollowTransform>().targetTransform = camera.transform;
		Model("Cloud", null).AddComponent<SmoothFollow2D>().target = camera.transform;
		Model("ArrowHide", null).AddComponent<ArrowHideScr>();
	}

	/// <summary>A hearse: the player's car with its wheels, lights, load area, coffin and passenger.</summary>
	static GameObject Hearse(string name, GameObject checkprtc, GameObject carHitCar, GameObject tmpText)
	{
		GameObject car = Model(name, null, "Player");
		car.AddComponent<Rigidbody>();
		car.AddComponent<Collider>();
		Sound(car, 1).loop = true;
		Transform t = car.transform;
		CarScript script = Art(car.AddComponent<CarScript>());
		script.FLWheel = Wheel("FLWheel", t, -1);
		script.FRWheel = Wheel("FRWheel", t, 1);
		script.checkprtc = checkprtc;
		script.carHitCar = carHitCar;
		script.tmpText = tmpText;
		Model("BrakeLights", t).SetActive(false);
		Model("FrontWheels", t);
		Model("BackWheels", t);
		Obj("ItemsArea", t, "ItemsArea").AddComponent<Collider>();
		GameObject coffin = Model("Coffin", t);
		coffin.AddComponent<Collider>();
		Sound(coffin, 1);
		coffin.AddComponent<ExitObjScr>();
		Art(coffin.AddComponent<CoffinTex>());
		GameObject passenger = Passenger("DeadGuy", t);
		passenger.tag = "DeadGuyTag";
		passenger.AddComponent<Collider>();
		Art(passenger.AddComponent<DeadTex>());
		return Prefab(car);
	}

	static WheelCollider Wheel(string name, Transform car, float side)
	{
		GameObject wheel = Obj(name, car);
		wheel.transform.localPosition = new Vector3(side, 0, 1.5f);
		WheelCollider collider = wheel.AddComponent<WheelCollider>();
		collider.isGrounded = true;
		return collider;
	}

	/// <summary>The passenger's model: the six parts that the scripts dress, and one they leave.</summary>
	static GameObject Passenger(string name, Transform parent)
	{
		GameObject guy = Obj(name, parent);
		foreach (string part in new[] { "cylinder01", "cylinder02", "wavefront1", "wavefront2", "wavefront3", "wavefront4", "wavefront5" })
			Model(part, guy.transform);
		return guy;
	}

	static GameObject TrafficCar(string name)
	{
		GameObject car = Obj(name, null, "PedCar");
		car.AddComponent<Rigidbody>();
		car.AddComponent<Collider>();
		Model("vehbody", car.transform);
		car.AddComponent<AICarScr>();
		Art(car.AddComponent<CarTexScr>());
		return Prefab(car);
	}

	static GameObject Camera(Vector3 position)
	{
		GameObject camera = Obj("Main Camera", null, "MainCamera");
		camera.transform.position = position;
		camera.AddComponent<Camera>();
		AudioSource music = Sound(camera, 0);
		music.loop = true;
		music.playOnAwake = true;
		return camera;
	}

	static GameObject Obj(string name, Transform parent = null, string tag = "Untagged")
	{
		GameObject g = new GameObject(name) { tag = tag };
		g.transform.parent = parent;
		g.transform.localPosition = Vector3.zero;
		return g;
	}

	static GameObject Panel(string name)
	{
		GameObject panel = Obj(name);
		panel.SetActive(false);
		Button("BtnBack", 0.1f, 0.1f, panel.transform).AddComponent<BtnMenuChange>().MenuSelect = 1;
		return panel;
	}

	/// <summary>A shop panel with its back button and the tabs to the three shops.</summary>
	static GameObject Shop(string name)
	{
		GameObject shop = Panel(name);
		Button("TabCoffins", 0.2f, 0.9f, shop.transform).AddComponent<BtnChngShop>().shopnum = 5;
		Button("TabGuys", 0.5f, 0.9f, shop.transform).AddComponent<BtnChngShop>().shopnum = 6;
		Button("TabCars", 0.8f, 0.9f, shop.transform).AddComponent<BtnChngShop>().shopnum = 7;
		return shop;
	}

	/// <summary>A screen image of 80 by 80 pixels centred at (x, y) in viewport units, with its click sound.</summary>
	static GameObject Button(string name, float x, float y, Transform parent)
	{
		GameObject g = Obj(name, parent);
		g.transform.position = new Vector3(x, y, 0);
		GUITexture image = g.AddComponent<GUITexture>();
		image.texture = Tex(name);
		image.pixelInset = new Rect(-40, -40, 80, 80);
		Sound(g, 0.1f);
		return g;
	}

	static GameObject Label(string name, float x, float y, Transform parent, string text = "")
	{
		GameObject g = Obj(name, parent);
		g.transform.position = new Vector3(x, y, 0);
		GUIText label = g.AddComponent<GUIText>();
		label.text = text;
		label.fontSize = 20;
		label.pixelOffset = new Vector2(4, -4);
		return g;
	}

	static GameObject Model(string name, Transform parent, string tag = "Untagged")
	{
		GameObject g = Obj(name, parent, tag);
		g.AddComponent<Renderer>().material = new Material(name);
		return g;
	}

	static AudioSource Sound(GameObject g, float length)
	{
		AudioSource sound = g.AddComponent<AudioSource>();
		sound.length = length;
		return sound;
	}

	/// <summary>Keeps g, once built with its children, out of the scene as a prefab asset.</summary>
	static GameObject Prefab(GameObject g)
	{
		Host.Prefab(g);
		return g;
	}

	static Texture2D Tex(string name) { return new Texture2D(1, 1) { name = name }; }

	/// <summary>Fills the script's art fields with blank placeholders named after the field.</summary>
	static T Art<T>(T script) where T : Component
	{
		foreach (FieldInfo field in typeof(T).GetFields())
			if (field.FieldType == typeof(Texture2D))
				field.SetValue(script, Tex(field.Name));
			else if (field.FieldType == typeof(Material))
				field.SetValue(script, new Material(field.Name));
		return script;
	}
}
