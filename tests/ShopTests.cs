/*
 * Drives the upgrade shop through the Player commands and checks every buy button against one
 * money rule. StartSaved writes a game into the transforms of the *SaveLoad objects, where the
 * game keeps it, then waits for the load that reads them about a second after start. Buy clicks
 * buttons listed in the Buys table. For each click it compares shop fields read by reflection, the
 * texts, the sound and the save slots before and after. Separate tests check that a flight's
 * reward can be spent, that the first start writes defaults, and that the load applies a written
 * game.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests
{
	static Transform T(string name) => Scene.Find(name).transform;
	static string Text(string name) => Scene.Get<Text>(name).text;
	static PlayerUpgradeStatsScript Shop => Scene.Get<PlayerUpgradeStatsScript>("PlayerStats");
	static AudioSource ShopSound => Scene.Get<AudioSource>("AnimationControl");
	static readonly Vector3 One = new Vector3(1, 1, 1);
	/// <summary>
	/// Reads a public field by name through reflection and converts it to int, so the table rows
	/// can name level and price fields as strings; a name that is not a public field gives a null
	/// field and the call throws.
	/// </summary>
	static int Get(object o, string field) => System.Convert.ToInt32(o.GetType().GetField(field).GetValue(o));

	// a saved game in the *SaveLoad objects, as the game keeps it, read back by the load a second after opening
	static void StartSaved(float money, Vector3 gun, Vector3 plane, float radar, Vector3 rockets, Vector3 rocketsBought, Vector3 bombs, float bombsBought)
	{
		Player.Start();
		T("MachineGunSaveLoad").position = gun;
		T("AirplaneSaveLoad").position = plane;
		// Radar's level lives in the x of the plane's scale, since the position's three axes hold
		// health, fuel and speed.
		T("AirplaneSaveLoad").localScale = new Vector3(radar, 1, 1);
		T("RocketsSaveLoad").position = rockets;
		// Scale x marks the rocket system bought and y the tracker, read as slots 3 and 4 in Buys.
		T("RocketsSaveLoad").localScale = rocketsBought;
		T("BombsSaveLoad").position = bombs;
		T("BombsSaveLoad").localScale = new Vector3(bombsBought, 1, 1);
		// Money is kept divided by 10000 in one axis: 625 is written as 0.0625 and read back as
		// 625.
		T("StatsSaveLoad").position = new Vector3(money / 10000, 0, 0);
		// The load runs between 0.9 and 1.1 seconds after start, as
		// FirstStartSavesAndTheLoadAppliesASavedGame shows, so a 1.1 second wait lets it pick
		// these values up.
		Player.Do("wait 1.1");
	}

	[Fact]
	public void FlightMoneyBuysAnUpgrade()
	{
		// 625 money, every level at 1, neither rocket system nor tracker bought and no bombs.
		StartSaved(625, One, One, 1, One, new Vector3(0, 0, 1), One, 0);
		Player.Do("click Play");
		Player.Do("wait 6");
		Player.Do("key escape");
		Player.Do("wait 5");
		var reward = float.Parse(Text("Reward"));
		Assert.True(reward > 0);
		Assert.Contains("screen CanvasPlaneDestroyed", Player.Do("show"));
		Assert.Equal("", Player.Do("click Upgrade"));
		Player.Do("click Plane");
		// Money after the flight is the saved 625 plus the reward; a reward of 40 would show 665$.
		Assert.Equal(625 + reward + "$", Text("AvailableFundsValue"));
		Player.Do("click PlaneHealth");
		var shown = Player.Do("show");
		// Health level 2 costs 100 here, so 625 + reward falls to 525 + reward.
		Assert.Contains("AvailableFundsValue: " + (525 + reward) + "$", shown);
		// The plane tab names the next level, 3 of 25, while the Stats tab below shows the level
		// now held, 2, with 120 health.
		Assert.Contains("HealthLevelText: 3/25", shown);
		Assert.Contains("HealthImprovementText: Health = 250", shown);
		Assert.Equal(120, Scene.Get<PlayerStatsScript>("PlayerStats").FullHealth);
		Assert.Equal(2, T("AirplaneSaveLoad").position.x);
		// Money goes back into the save divided by 10000 and the float loses digits, so it is
		// compared to two decimal places.
		Assert.Equal(525 + reward, T("StatsSaveLoad").position.x * 10000, 2);
		Assert.Equal(Scene.Get<AnimationControlScript>("AnimationControl").UpgradeClip, ShopSound.clip);
		Player.Do("click Stats");
		Assert.Contains("HealthLevelStatsText: Health : 120 (Level: 2)", Player.Do("show"));
	}

	// tab, button, UpgradeScript level, PlayerUpgradeStatsScript level, price, saved in (object, 0-2 position xyz, 3-5 scale xyz), level text
	static readonly (string tab, string button, string asked, string level, string price, string save, int slot, string text)[] Buys =
	{
		("Plane", "PlaneHealth", "HealthLevelSelected", "healthLevelSelected", "HealthMoneyNeeded", "AirplaneSaveLoad", 0, "Health"),
		("Plane", "PlaneFuel", "FuelLevelSelected", "fuelLevelSelected", "FuelMoneyNeeded", "AirplaneSaveLoad", 1, "Fuel"),
		("Plane", "PlaneSpeed", "LetaloSpeedLevelSelected", "letaloSpeedLevelSelected", "SpeedMoneyNeeded", "AirplaneSaveLoad", 2, "Speed"),
		("Plane", "PlaneRadar", "RadarLevelSelected", "radarLevelSelected", "RadarMoneyNeeded", "AirplaneSaveLoad", 3, "Radar"),
		("MachineGun", "MachineGunDamage", "FireDamageLevelSelected", "fireDamageLevelSelected", "FireDamageMoneyNeeded", "MachineGunSaveLoad", 0, "MachineGunDamage"),
		("MachineGun", "MachineGunFireRate", "FireRateLevelSelected", "fireRateLevelSelected", "FireRateMoneyNeeded", "MachineGunSaveLoad", 1, "MachineGunFireRate"),
		("MachineGun", "MachineGunCooldown", "FireCooldownLevelSelected", "fireCooldownLevelSelected", "FireCooldownMoneyNeeded", "MachineGunSaveLoad", 2, "MachineGunCooldown"),
		("Rockets", "RocketEnabled", "rocketEnabled", "rocketSystemBought", "RocketEnabledMoneyNeeded", "RocketsSaveLoad", 3, null),
		("Rockets", "RocketDamage", "RocketDamageLevelSelected", "rocketDamageLevelSelected", "RocketDamageMoneyNeeded", "RocketsSaveLoad", 0, "RocketDamage"),
		("Rockets", "RocketFireRate", "RocketFireRateLevelSelected", "rocketFireRateLevelSelected", "RocketFireRateMoneyNeeded", "RocketsSaveLoad", 1, "RocketFireRate"),
		("Rockets", "RocketAmount", "RocketAmountLevelSelected", "rocketAmountLevelSelected", "RocketAmountMoneyNeeded", "RocketsSaveLoad", 2, "RocketAmount"),
		("Rockets", "RocketTrackerEnabled", "rocketTrackerEnabled", "rocketTrackingSystemBought", "RocketTrackerEnabledMoneyNeeded", "RocketsSaveLoad", 4, null),
		("Bombs", "BombEnabled", "bombEnabled", "bombSystemBought", "BombEnabledMoneyNeeded", "BombsSaveLoad", 3, null),
		("Bombs", "BombDamage", "BombDamageLevelSelected", "bombDamageLevelSelected", "BombDamageMoneyNeeded", "BombsSaveLoad", 0, "BombDamage"),
		("Bombs", "BombFireRate", "BombFireRateLevelSelected", "bombFireRateLevelSelected", "BombFireRateMoneyNeeded", "BombsSaveLoad", 1, "BombFireRate"),
		("Bombs", "BombAmount", "BombAmountLevelSelected", "bombAmountLevelSelected", "BombAmountMoneyNeeded", "BombsSaveLoad", 2, "BombAmount"),
	};

	/// <summary>
	/// Slots 0-2 read position x, y, z and 3-5 scale x, y, z; slot 4 of RocketsSaveLoad is
	/// localScale.y, the tracker flag.
	/// </summary>
	static float Saved(string save, int slot) { var t = T(save); var v = slot < 3 ? t.position : t.localScale; return slot % 3 == 0 ? v.x : slot % 3 == 1 ? v.y : v.z; }

	// clicks the buttons in the shop; rich: level up, price taken, saved; poor: no money sound, nothing changes; at the top: MAX, nothing changes
	static void Buy(string kind, params string[] buttons)
	{
		// UpgradeScript holds its own copy of each level, which must match the shop's after every
		// click.
		var asked = Scene.Get<UpgradeScript>("CanvasUpgrade");
		var anim = Scene.Get<AnimationControlScript>("AnimationControl");
		Assert.Equal("", Player.Do("click Upgrade"));
		// Rows run in table order, not in the order the buttons are given, so a system's Enabled
		// row comes before its level rows: the rocket system is bought before rocket damage.
		foreach (var b in Buys.Where(b => buttons.Contains(b.button)))
		{
			Assert.Equal("", Player.Do("click " + b.tab));
			// Level, money and price are captured before the click, and the assertions below
			// compare against them.
			var (level, money, price) = (Get(Shop, b.level), Shop.money, Get(Shop, b.price));
			var texts = b.text == null ? "" : Text(b.text + "LevelText") + Text(b.text + "PriceText");
			// Stopping the sound first means any clip playing afterwards was started by this
			// click, and in "top" none may play at all.
			ShopSound.Stop();
			Assert.Equal("", Player.Do("click " + b.button));
			var bought = kind == "rich";
			// Only "rich" expects a purchase; "poor" and "top" expect level and money unchanged.
			Assert.Equal(bought ? level + 1 : level, Get(Shop, b.level));
			Assert.Equal(Get(Shop, b.level), Get(asked, b.asked));
			Assert.Equal(bought ? money - price : money, Shop.money);
			Assert.Equal(Shop.money + "$", Text("AvailableFundsValue"));
			Assert.Equal(Shop.money, Scene.Get<PlayerMoneyScript>("PlayerStats").MoneyWhole);
			if (kind == "top") Assert.False(ShopSound.isPlaying);
			else Assert.Equal(bought ? anim.UpgradeClip : anim.NoMoneyClip, ShopSound.clip);
			if (bought) Assert.Equal(level + 1, Saved(b.save, b.slot));
			// The saved money is the new total over 10000; 20000 less a 100 price would be saved
			// as 1.99.
			if (bought) Assert.Equal(Shop.money / 10000, T("StatsSaveLoad").position.x);
			// A refused buy leaves the level and price texts exactly as they were.
			if (kind == "poor" && b.text != null) Assert.Equal(texts, Text(b.text + "LevelText") + Text(b.text + "PriceText"));
			// At the top level the texts read MAX and 0$; the text name must not be null here, so
			// callers of "top" leave out the Enabled rows.
			if (kind == "top") Assert.Equal("MAX0$", Text(b.text + "LevelText") + Text(b.text + "PriceText"));
		}
	}

	[Fact]
	public void EveryBuyButtonFollowsTheMoneyRule()
	{
		var all = Buys.Select(b => b.button).ToArray();
		// No money, all levels at 1 and nothing bought: every plane and gun button and both system
		// buttons must refuse.
		StartSaved(0, One, One, 1, One, new Vector3(0, 0, 1), One, 0);
		Buy("poor", "PlaneHealth", "PlaneFuel", "PlaneSpeed", "PlaneRadar", "MachineGunDamage", "MachineGunFireRate", "MachineGunCooldown", "RocketEnabled", "BombEnabled");
		// Rockets, tracker and bombs are bought so their level buttons can be tried, still with no
		// money.
		StartSaved(0, One, One, 1, One, One, One, 1);
		Buy("poor", "RocketDamage", "RocketFireRate", "RocketAmount", "BombDamage", "BombFireRate", "BombAmount");
		// With 4999 the bomb system must still be refused.
		StartSaved(4999, One, One, 1, One, One, One, 0);
		Buy("poor", "BombEnabled");
		// 20000 must pay for all sixteen rows in table order, systems first, starting from levels
		// of 1.
		StartSaved(20000, One, One, 1, One, new Vector3(0, 0, 1), One, 0);
		Buy("rich", all);
		Player.Do("click Stats");
		Assert.Contains("RocketTrackingSystemStatsText: Tracking System : Bought", Player.Do("show"));
		// Every level at its top: 25 health and fuel, 20 speed, radar 7, 20 for each weapon level,
		// and all systems bought.
		StartSaved(0, new Vector3(20, 20, 20), new Vector3(25, 25, 20), 7, new Vector3(20, 20, 20), One, new Vector3(20, 20, 20), 1);
		// Dropping the Enabled rows leaves the thirteen rows that have level texts.
		Buy("top", all.Where(b => !b.EndsWith("Enabled")).ToArray());
	}

	[Fact]
	public void FirstStartSavesAndTheLoadAppliesASavedGame()
	{
		Player.Start();
		// The first start writes the default game: the EverStarted pref, SaveControl x of 1 and
		// levels of 1.
		Assert.Equal(1, PlayerPrefs.GetInt("EverStarted"));
		Assert.Equal(1, T("SaveControl").position.x);
		Assert.Equal(new Vector3(1, 1, 1), T("AirplaneSaveLoad").position);
		// A game is written over the defaults before the load. Stats x of 0.0625 reads as 625
		// money, stats y and z as the attempt numbers, and enemy stats x as Enemy1Destroyed.
		T("AirplaneSaveLoad").position = new Vector3(5, 4, 3);
		T("AirplaneSaveLoad").localScale = new Vector3(6, 1, 1);
		T("MachineGunSaveLoad").position = new Vector3(2, 3, 4);
		T("RocketsSaveLoad").position = new Vector3(3, 2, 6);
		T("RocketsSaveLoad").localScale = new Vector3(1, 1, 1);
		T("BombsSaveLoad").position = new Vector3(2, 2, 2);
		T("BombsSaveLoad").localScale = new Vector3(1, 1, 1);
		T("StatsSaveLoad").position = new Vector3(0.0625f, 4, 3);
		T("EnemyStatsSaveLoad").position = new Vector3(7, 0, 0);
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		// At 0.9 seconds the default level 1 still holds, and by 1.1 the load has applied level 5,
		// which bounds when the load runs.
		Player.Do("wait 0.9");
		Assert.Equal(1, Shop.healthLevelSelected);
		Player.Do("wait 0.2");
		Assert.Equal(5, Shop.healthLevelSelected);
		Assert.Equal(1000, stats.FullHealth);
		Assert.Equal(400, stats.FullFuel);
		Player.Do("click Upgrade");
		var shown = Player.Do("show");
		Assert.Contains("AvailableFundsValue: 625$", shown);
		Assert.Contains("RocketDamageLevelStatsText: Damage : 60 (Level: 3)", shown);
		Assert.Contains("RocketTrackingSystemStatsText: Tracking System : Bought", shown);
		Assert.Contains("BombAmountLevelStatsText: Amount : 6 (Level: 2)", shown);
		Player.Do("click Plane");
		// For health level 5 the tab shows the next level, 6 of 25.
		Assert.Contains("HealthLevelText: 6/25", Player.Do("show"));
		Player.Do("click Rockets");
		Assert.Contains("RocketTrackingSystemText: BOUGHT", Player.Do("show"));
		// The loaded rocket level reaches the weapon as well as the shop texts.
		Assert.Equal(60, Scene.Get<Weapon1>("weapon1").RocketDamage);
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		Assert.Equal((625f, 4, 3, 7), (money.MoneyWhole, money.attemptNr, money.BestAttemptNr, money.Enemy1Destroyed));
	}
}
