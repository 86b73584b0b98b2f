// The example plays the Unity player's part, not game logic: the UI part of the scene (canvases, texts, buttons, the shop, the saved game).
using System;
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scene
{
	/// <summary>
	/// SaveFile.Write writes a line for each of these objects in this order, then the prefs.
	/// SaveFile.Keep reads SaveControl's x to know whether the game has just saved.
	/// </summary>
	public static readonly string[] SaveLoads = { "MachineGunSaveLoad", "AirplaneSaveLoad", "RocketsSaveLoad", "BombsSaveLoad", "StatsSaveLoad", "EnemyStatsSaveLoad", "SaveControl" };
	/// <summary>
	/// Order matters: the first two canvases stay on at start, and CreateMenus turns off every
	/// canvas after them.
	/// </summary>
	static readonly string[] Canvases = { "CanvasStart", "CanvasStartMenu", "CanvasInstructions", "CanvasInfo", "CanvasOptions", "CanvasGameplay", "CanvasPlaneDestroyed", "CanvasUpgrade" };
	/// <summary>
	/// The index sets the button's height, y = 60 - 50*i: Play sits at 60 and Exit at -190.
	/// </summary>
	static readonly string[] StartButtons = { "Play", "Upgrade", "Instructions", "Info", "Options", "Exit" };
	// shop panels: panel, its buy buttons (UpgradeScript methods), the texts' prefixes (Level/Price/Improvement)
	static readonly (string panel, string[] buys, string[] texts)[] ShopPanels =
	{
		("CanvasUpgradePlane", new[] { "PlaneHealth", "PlaneFuel", "PlaneSpeed", "PlaneRadar" }, new[] { "Health", "Fuel", "Speed", "Radar" }),
		("CanvasUpgradeMachinegun", new[] { "MachineGunDamage", "MachineGunFireRate", "MachineGunCooldown" }, new[] { "MachineGunDamage", "MachineGunFireRate", "MachineGunCooldown" }),
		("CanvasUpgradeRocketsMain", new[] { "RocketEnabled" }, new string[0]),
		("CanvasUpgradeRockets", new[] { "RocketDamage", "RocketAmount", "RocketFireRate", "RocketTrackerEnabled" }, new[] { "RocketDamage", "RocketAmount", "RocketFireRate" }),
		("CanvasUpgradeBombsMain", new[] { "BombEnabled" }, new string[0]),
		("CanvasUpgradeBombs", new[] { "BombDamage", "BombAmount", "BombFireRate" }, new[] { "BombDamage", "BombAmount", "BombFireRate" }),
	};
	/// <summary>
	/// The first seven texts go in the left column at x -200 and the rest at x 200. Rows are y =
	/// 100 - (i % 7)*30; for example, index 13 (BombAmountLevelStatsText) lands at (200, -80).
	/// </summary>
	static readonly string[] StatsTexts = { "HealthLevelStatsText", "FuelLevelStatsText", "SpeedLevelStatsText", "RadarLevelStatsText",
		"MachineGunDamageLevelStatsText", "MachineGunFireRateLevelStatsText", "MachineGunCooldownLevelStatsText",
		"RocketDamageLevelStatsText", "RocketFireRateLevelStatsText", "RocketAmountLevelStatsText", "RocketTrackingSystemStatsText",
		"BombDamageLevelStatsText", "BombFireRateLevelStatsText", "BombAmountLevelStatsText" };

	/// <summary>
	/// The control script is looked up by name on every use.
	/// </summary>
	static CanvasControlScript MenuCanvas => Get<CanvasControlScript>("CanvasControl");

	// a UI element placed on its canvas (local position, size)
	static GameObject MenuAt(this GameObject go, float x, float y, float w = 160, float h = 40)
	{
		// An existing RectTransform is reused, so objects already created with one don't get a
		// second.
		var rt = go.GetComponent<RectTransform>() ?? go.AddComponent<RectTransform>();
		rt.localPosition = new Vector3(x, y, 0);
		rt.sizeDelta = new Vector2(w, h);
		return go;
	}

	/// <summary>
	/// An image on a RectTransform, placed and sized in a single call.
	/// </summary>
	static GameObject MenuImage(string name, string parent, float x, float y, float w, float h) =>
		Obj(name, parent, typeof(RectTransform), typeof(Image)).MenuAt(x, y, w, h);

	static void CreateMenus()
	{
		// One object carries both the canvas control and the main game script.
		Obj("CanvasControl", null, typeof(CanvasControlScript), typeof(MainGameScript));
		Obj("AnimationControl", null, typeof(AnimationControlScript), typeof(AudioSource));
		// a saved game of the defaults (levels 1, nothing bought); SaveControl, whose x the game sets when it saved, not yet set
		foreach (var s in SaveLoads) Obj(s).At(1, 1, 1);
		// The two weapon objects get scales that differ from the others' (1, 1, 1). SaveFile
		// stores and restores scale along with position, so these scales are part of the default
		// saved game.
		Find("RocketsSaveLoad").transform.localScale = new Vector3(0, 0, 1);
		Find("BombsSaveLoad").transform.localScale = new Vector3(0, 1, 1);
		// SaveControl at x 0 means no save is waiting, so SaveFile.Keep writes nothing until the
		// game sets x to 1.
		foreach (var s in new[] { "StatsSaveLoad", "EnemyStatsSaveLoad", "SaveControl" }) Find(s).At(0, 0, 0);
		// EnemyStatsSaveLoad starts at zero in both position and scale.
		Find("EnemyStatsSaveLoad").transform.localScale = Vector3.zero;
		// Every canvas is an 800 by 480 rect at the origin; the layout coordinates below are
		// relative to that.
		foreach (var c in Canvases) Obj(c, null, typeof(RectTransform)).MenuAt(0, 0, 800, 480);

		// start screen and menu
		var title = Obj("Title", "CanvasStart", typeof(RectTransform), typeof(Image), typeof(TitleScript), typeof(AudioSource)).MenuAt(0, 150, 500, 120);
		// The title clip runs 3 s once and is given two timed entries, at 0.5 s and 2 s.
		Clip(title, "Title", 3, WrapMode.Once, (0.5f, "TitleSound"), (2f, "TitleSoundBang"));
		// The title's animation starts by itself, without any call from the menus.
		title.GetComponent<Animation>().playAutomatically = true;
		// y steps down 50 per button.
		for (int i = 0; i < StartButtons.Length; i++)
		{
			var b = StartButtons[i];
			// The lambda captures b, a fresh variable on each pass; capturing i would leave every
			// button with i's final value, past the array's end.
			Button(b, "CanvasStartMenu", () => StartMenu(b)).MenuAt(0, 60 - i * 50);
		}

		// instructions, info, options
		Find("CanvasInstructions").AddComponent<InstructionsScript>();
		Label("Instructions", "CanvasInstructions", "Steer with a finger on the right of the screen; the plane flies toward it. Hold the gun button to fire, the rocket button to launch rockets, open the bomb door to drop bombs. Watch the fuel.").MenuAt(0, -260, 600, 1000); // its top at the screen's top
		// The scrollbar sits at x 370, near the right edge of the 800-wide canvas, and calls the
		// canvas script's handler when it changes.
		Scrollbar("ScrollBar", "CanvasInstructions", () => Get<InstructionsScript>("CanvasInstructions").SliderChange()).MenuAt(370, 0, 20, 400);
		Find("CanvasInfo").AddComponent<InfoScrollScript>();
		Label("Credits", "CanvasInfo", "A plane shoot-'em-up. Made with Unity.").MenuAt(0, -260, 600, 1000);
		Scrollbar("ScrollBar", "CanvasInfo", () => Get<InfoScrollScript>("CanvasInfo").SliderChange1()).MenuAt(370, 0, 20, 400);
		Label("OptionsTitle", "CanvasOptions", "OPTIONS").MenuAt(0, 180);
		// Each of the three canvases gets its own Back button at the same spot, and every one
		// calls CanvasControlScript.Back.
		foreach (var c in new[] { "CanvasInstructions", "CanvasInfo", "CanvasOptions" }) Button("Back", c, () => MenuCanvas.Back()).MenuAt(-330, -200);
		foreach (var c in new[] { "CanvasInstructions", "CanvasInfo" }) Find(c + "/ScrollBar").GetComponent<UnityEngine.UI.Scrollbar>().value = 1; // the text starts at its top

		// HUD
		Obj("Indicators", "CanvasGameplay", typeof(RectTransform), typeof(IndicatorScript)).MenuAt(0, 0, 800, 480);
		// The bars stack 25 units apart: fuel at 210, health at 185, gun temperature at 160,
		// rockets at 135 and bombs at 110.
		foreach (var (bar, y) in new[] { ("Fuel", 210f), ("Health", 185f) })
		{
			MenuImage(bar + "Indicator", "Indicators", -250, y, 150, 16);
			Label(bar + "PercentText", "Indicators", "100%").MenuAt(-140, y, 60, 16);
		}
		MenuImage("GunTempIndicator", "Indicators", -250, 160, 150, 16);
		// The rocket and bomb bars each get a WholeBar parent. WireMenus hands these parents to
		// SecondaryPointerScript as its indicators, so a whole bar and its text can be handled as
		// one.
		foreach (var (bar, y) in new[] { ("Rocket", 135f), ("Bomb", 110f) })
		{
			Obj(bar + "WholeBar", "Indicators", typeof(RectTransform)).MenuAt(-250, y, 150, 16);
			MenuImage(bar + "Indicator", bar + "WholeBar", 0, 0, 150, 16);
			Label(bar + "PercentText", bar + "WholeBar", "0").MenuAt(110, 0, 60, 16);
		}
		Obj("FireButtons", "CanvasGameplay", typeof(RectTransform)).MenuAt(0, 0, 800, 480);
		// A hold button takes two actions, here firing on and firing off through PrimaryPointer.
		HoldButton("Gun", "CanvasGameplay/FireButtons", () => MenuPointer.GunfireON(), () => MenuPointer.GunfireOFF()).MenuAt(-330, -170, 100, 100);
		// The bomb door is a plain button; each press flips the door through BombDoorToggle.
		Button("BombDoor", "CanvasGameplay/FireButtons", BombDoorToggle).MenuAt(-330, 170, 100, 100);
		Obj("Map", "CanvasGameplay", typeof(RectTransform), typeof(Image), typeof(MapScript)).MenuAt(-250, 40, 90, 190);
		MenuImage("LetaloImage", "Map", 0, 0, 20, 20);

		// plane destroyed: the mission report
		var pd = "CanvasPlaneDestroyed";
		Label("MissionReport", pd, "MISSION REPORT").MenuAt(0, 210, 400, 30);
		Label("AttemptNr", pd).MenuAt(0, 180, 400, 30);
		Label("Distance", pd).MenuAt(-100, 150, 300, 24);
		Label("DistanceValue", pd).MenuAt(200, 150, 100, 24);
		// Six enemy rows, 26 apart: row 1 sits at y 124 and row 6 at y -6, each with a value label
		// at x 200.
		for (int i = 1; i <= 6; i++)
		{
			Label("EnemyLine" + i, pd).MenuAt(-100, 150 - i * 26, 300, 24);
			Label("EnemyLine" + i + "Value", pd).MenuAt(200, 150 - i * 26, 100, 24);
		}
		Label("RewardText", pd, "Reward").MenuAt(-100, -40, 300, 24);
		Label("Reward", pd).MenuAt(200, -40, 100, 24);
		Label("totalText", pd, "Value").MenuAt(-100, -66, 300, 24);
		Label("Total", pd).MenuAt(200, -66, 100, 24);
		Label("BestResultText", pd, "Best result (attempts)").MenuAt(-100, -100, 300, 24);
		Label("BestResult", pd).MenuAt(200, -100, 100, 24).AddComponent<BestResultScript>();
		// The report canvas is closed first, then the flight starts as it does from the start
		// menu.
		Button("Play", pd, () => { MenuCanvas.CanvasPlaneDestroyedDisabled(); PlayFlight(); }).MenuAt(200, -200);
		Button("Upgrade", pd, () => { MenuCanvas.CanvasPlaneDestroyedDisabled(); MenuCanvas.CanvasUpgradeEnabled(); }).MenuAt(0, -200);
		Button("Back", pd, () => MenuCanvas.Back()).MenuAt(-330, -200);
		// Watching the reward video is reported to both the canvas control and the player's money
		// script.
		Button("RewardVideo", pd, () => { MenuCanvas.RewardVideoWatched(); Get<PlayerMoneyScript>("PlayerStats").RewardVideoWatched(); }).MenuAt(-150, -200);

		// the shop: tabs, panels with their buy buttons and texts, the stats panel
		var up = "CanvasUpgrade";
		// The buy buttons below call this script's methods by name.
		Find(up).AddComponent<UpgradeScript>();
		Label("AvailableFundsValue", up, "0$").MenuAt(250, 210, 200, 30);
		MenuImage("LetaloPic", up, -250, 150, 200, 100);
		// The Stats tab opens no panel; it closes all the upgrade panels.
		var tabs = new (string name, Action open)[] { ("Plane", () => MenuCanvas.CanvasUpgradePlaneEnabled()), ("MachineGun", () => MenuCanvas.CanvasUpgradeMachinegunEnabled()),
			("Rockets", () => MenuCanvas.CanvasUpgradeRocketsEnabled()), ("Bombs", () => MenuCanvas.CanvasUpgradeBombsEnabled()), ("Stats", () => MenuCanvas.CanvasUpgradeAllDisabled()) };
		// Tabs sit 130 apart from x -300, so the fifth tab, Stats, lands at 220.
		for (int i = 0; i < tabs.Length; i++) Button(tabs[i].name, up, tabs[i].open).MenuAt(-300 + i * 130, 80, 120, 40);
		Button("Back", up, () => MenuCanvas.Back()).MenuAt(-330, -200);
		foreach (var (panel, buys, texts) in ShopPanels)
		{
			// Every panel fills the same area at y -60, and CanvasControlScript shows one at a
			// time.
			Obj(panel, up, typeof(RectTransform)).MenuAt(0, -60, 800, 240);
			for (int i = 0; i < buys.Length; i++)
			{
				// The copy gives each button's lambda its own method name.
				var buy = buys[i];
				// Delegate.CreateDelegate binds the method by name at click time; if UpgradeScript
				// has no parameterless void method of that name, the click throws an
				// ArgumentException.
				Button(buy, up + "/" + panel, () =>
				{
					((Action)Delegate.CreateDelegate(typeof(Action), Get<UpgradeScript>("CanvasUpgrade"), buy))();
					if (buy == "BombEnabled") MenuCanvas.CanvasUpgradeBombsEnabled(); // the bought panel replaces the buy panel, as RocketsBought does for rockets
				}).MenuAt(300, 80 - i * 55, 120, 45);
			}
			// Each text row lines up with its buy button (y = 80 - 55*i). A panel can have fewer
			// text rows than buttons: the rockets panel's fourth button gets its labels just
			// below.
			for (int i = 0; i < texts.Length; i++)
				foreach (var (kind, x) in new[] { ("LevelText", -300f), ("PriceText", 0f), ("ImprovementText", 150f) })
					Label(texts[i] + kind, up + "/" + panel).MenuAt(x, 80 - i * 55, 140, 40);
		}
		// Row 3 of the rockets panel, y 80 - 165 = -85, next to the RocketTrackerEnabled button.
		Label("RocketTrackingSystemText", up + "/CanvasUpgradeRockets", "TRACKING SYSTEM").MenuAt(-300, 80 - 3 * 55, 140, 40);
		Label("RocketTrackingSystemPriceText", up + "/CanvasUpgradeRockets", "3000$").MenuAt(0, 80 - 3 * 55, 140, 40);
		// The two buy-once panels show only a title and a price.
		Label("RocketsBuyText", up + "/CanvasUpgradeRocketsMain", "ROCKETS 1000$").MenuAt(0, 80, 300, 40);
		Label("BombsBuyText", up + "/CanvasUpgradeBombsMain", "BOMBS 5000$").MenuAt(0, 80, 300, 40);
		Obj("CanvasStats", up, typeof(RectTransform)).MenuAt(0, -60, 800, 240);
		for (int i = 0; i < StatsTexts.Length; i++)
			Label(StatsTexts[i], up + "/CanvasStats", StatsTexts[i] == "RocketTrackingSystemStatsText" ? "Tracking System : Not bought" : "").MenuAt(i < 7 ? -200 : 200, 100 - (i % 7) * 30, 380, 26);

		// Skip(2) leaves CanvasStart and CanvasStartMenu on and turns off the other six canvases.
		foreach (var c in Canvases.Skip(2)) Find(c).Off();
	}

	static PrimaryPointer MenuPointer => Get<PrimaryPointer>("PrimaryPointer");

	/// <summary>
	/// Play and Exit return before the start menu is hidden. For the other buttons the menu goes
	/// first, and the canvas they open is turned back on, since CreateMenus left it off.
	/// </summary>
	static void StartMenu(string button)
	{
		var cc = MenuCanvas;
		if (button == "Play") { PlayFlight(); return; }
		if (button == "Exit") { cc.Exit(); return; }
		cc.CanvasStartMenuDisabled();
		// Upgrade also hides the start canvas, which the other menu screens leave on.
		if (button == "Upgrade") { cc.CanvasStartDisabled(); cc.CanvasUpgradeEnabled(); }
		if (button == "Instructions") { Find("CanvasInstructions").SetActive(true); cc.CanvasInstructionsEnabled(); }
		if (button == "Info") { Find("CanvasInfo").SetActive(true); cc.CanvasInfoEnabled(); }
		if (button == "Options") { Find("CanvasOptions").SetActive(true); cc.CanvasOptionsEnabled(); }
	}

	// the Play buttons: the world reset, the take-off roll and the engine, the gameplay canvas
	static void PlayFlight()
	{
		var cc = MenuCanvas;
		var cam = Get<MainCameraScript>("Main Camera");
		cc.CanvasStartDisabled();
		cc.CanvasStartMenuDisabled();
		cc.CanvasGameplayEnabled();
		// The world is reset before the plane's take-off and the engine sound begin.
		cam.ReturnToStart();
		cam.LetaloPlay();
		cam.PropSoundPlay();
	}

	// the bomb-door button toggles the door; PrimaryPointer keeps its state
	static void BombDoorToggle()
	{
		var stats = Get<PlayerStatsScript>("PlayerStats");
		// A bombingInProgress of 0 means the door is closed, so the press opens it; any other
		// value closes it.
		if (MenuPointer.bombingInProgress == 0) { MenuPointer.BombingInProgress(); stats.BombDoorOpen(); }
		else { MenuPointer.BombingNotInProgress(); stats.BombDoorClosed(); }
	}

	// the one scene object that carries T (the trackers, turrets and launchers that PlayerUpgradeStatsScript upgrades)
	static GameObject MenuWith<T>() where T : Component => Host.Objects.FirstOrDefault(o => o.GetComponent<T>() != null);

	/// <summary>
	/// Adds the rocket button and fills the UI fields of the menu, plane and upgrade scripts. It
	/// finds the enemy objects by their components, so it needs them to exist already.
	/// </summary>
	static void WireMenus()
	{
		// the rocket button comes last: the prefab "Rocket" (enemies) is a root and keeps the name for the fields called Rocket
		HoldButton("Rocket", "CanvasGameplay/FireButtons", () => MenuPointer.MissilefireON(), () => MenuPointer.MissilefireOFF()).MenuAt(-330, -60, 100, 100)
			.AddComponent<RocketBombButtonScript>();
		// The full path picks the button rather than the root "Rocket" prefab.
		var rocket = Find("CanvasGameplay/FireButtons/Rocket");
		var ps = Find("PlayerStats");
		// The scripts are added only if missing, so the later GetComponent calls always find
		// exactly one of each.
		foreach (var t in new[] { typeof(PlayerMoneyScript), typeof(PlayerUpgradeStatsScript) })
			if (ps.GetComponent(t) == null) ps.AddComponent(t);

		Get<TitleScript>("Title").TitleSoundClip = Sounds(2);
		var ins = Get<InstructionsScript>("CanvasInstructions");
		ins.Instructions = Find("CanvasInstructions/Instructions");
		ins.ScrollBar = Find("CanvasInstructions/ScrollBar");
		Get<InfoScrollScript>("CanvasInfo").ScrollBar = Find("CanvasInfo/ScrollBar");
		var map = Get<MapScript>("Map");
		map.GunButton = Find("Gun");
		map.BombDoorButton = Find("BombDoor");

		// The same tracking-system buy button goes to both the shop canvas script and
		// PlayerUpgradeStatsScript.
		var buyTracker = Find("RocketTrackerEnabled");
		Get<UpgradeScript>("CanvasUpgrade").RocketTrackingSystemBuyButton = buyTracker;
		var shop = ps.GetComponent<PlayerUpgradeStatsScript>();
		shop.RocketTrackingSystemBuyButton = buyTracker;
		shop.primaryPointer = Find("PrimaryPointer");
		shop.MainCamera = Find("Main Camera");
		// The upgrade script gets the objects it upgrades through their components, not their
		// names.
		shop.EnemyTruck = MenuWith<GroundEnemy1TurretScript>();
		shop.EnemyWhiteTruck = MenuWith<EnemyWhiteTruckRocketHolderScript>();
		shop.EnemyZeppelin = MenuWith<enemyZeppelinScript>();
		shop.EnemyRocketTracker = MenuWith<EnemyRocketTrackerScript>();
		shop.EnemyZeppelinRocketTracker = MenuWith<ZeppelinRocketTrackerScript>();
		shop.EndGameSecondaryPointer = MenuWith<EndGameSecondaryPointerScript>();

		// the plane part's scripts, where they hold this part's HUD under other names
		MenuPointer.GunButton = Get<UnityEngine.UI.Button>("Gun");
		MenuPointer.RocketButton = rocket.GetComponent<UnityEngine.UI.Button>();
		var sp = Get<SecondaryPointerScript>("SecondaryPointer");
		sp.GunFireButton = Find("Gun");
		sp.RocketFireButton = rocket;
		sp.BombDoorButton = Find("BombDoor");
		// The indicators are the WholeBar parents, not the fill images inside them.
		sp.rocketIndicator = Find("RocketWholeBar");
		sp.bombIndicator = Find("BombWholeBar");
		// PlayerStatsScript gets the whole HUD group.
		ps.GetComponent<PlayerStatsScript>().indicators = Find("Indicators");
	}
}
