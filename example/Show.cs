// The example plays the Unity player's part, not game logic: `show` prints what the player would see.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

public static class Show
{
	// The targets that the plane meets, with the health that Weapon1 keeps for each (geese have none).
	static readonly (string name, string health)[] Targets = {
		("Enemy1", "EnemyPlane1Health"), ("EnemyTruck", "enemyTruckHealth"), ("EnemyWhiteTruck", "enemyWhiteTruckHealth"),
		("EnemyFlakCannon", "enemyFlakCannonHealth"), ("EnemyZeppelin", "enemyZeppelinHealth"),
		("Factory1", "factory1Health"), ("Factory2", "factory2Health"), ("Factory3", "factory3Health"),
		("FuelStorage", "fuelStorageHealth"), ("TankGarage", "tankGarageHealth"), ("Airport", "airportHealth"),
		("Armory", "armoryHealth"), ("GooseMain", null), ("Goose1", null), ("Goose2", null) };

	/// <summary>
	/// At most two decimals, trailing zeros dropped, always a dot: 3.14159 gives "3.14" and 2 gives
	/// "2".
	/// </summary>
	static string N(float f) => f.ToString("0.##", CultureInfo.InvariantCulture);

	public static string Screen()
	{
		var s = new StringBuilder();
		// One block per canvas that is active, at the root and laid out by a RectTransform; an
		// active canvas with a parent is skipped.
		foreach (var canvas in Host.Objects.Where(o => o.name.StartsWith("Canvas") && o.transform is RectTransform && o.activeInHierarchy && o.transform.parent == null))
		{
			s.AppendLine("screen " + canvas.name);
			// Every active object anywhere beneath the canvas, not only its children; Under leaves
			// the canvas itself out.
			var below = Host.Objects.Where(o => o.activeInHierarchy && Under(o, canvas)).ToList();
			var buttons = below.Where(o => o.GetComponent<UnityEngine.UI.Button>() != null && Player.Visible(o)).Select(o => o.name);
			if (buttons.Any()) s.AppendLine("  buttons: " + string.Join(", ", buttons));
			// Empty texts are skipped and line breaks inside a text print as " / ", so each text
			// stays on one line.
			foreach (var t in below.Select(o => o.GetComponent<Text>()).Where(t => t != null && !string.IsNullOrEmpty(t.text)))
				s.AppendLine("  " + t.name + ": " + t.text.Replace("\n", " / "));
		}
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var letalo = Scene.Find("Letalo").transform.position;
		// The HUD line appears only while the gameplay canvas is active, and the rocket and bomb
		// counts only while their bars are.
		if (Scene.Find("CanvasGameplay").activeInHierarchy)
			s.AppendLine("hud: fuel " + N(stats.fuel) + "/" + N(stats.FullFuel) + ", health " + N(stats.health) + "/" + N(stats.FullHealth)
				+ ", gun heat " + N(stats.GunTemp)
				+ (Scene.Find("RocketWholeBar").activeInHierarchy ? ", rockets " + N(stats.rocketLeft) : "")
				+ (Scene.Find("BombWholeBar").activeInHierarchy ? ", bombs " + N(stats.bombLeft) : "")
				+ (Scene.Get<PrimaryPointer>("PrimaryPointer").bombingInProgress == 1 ? ", bomb door open" : ""));
		s.AppendLine("plane: x " + N(letalo.x) + ", y " + N(letalo.y) + ", speed " + N(Scene.Get<LetaloScript>("Letalo").XSpeedLetalo));
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		s.AppendLine("money: " + N(money.MoneyWhole) + " (this flight " + N(money.MoneyThisGame) + ")");
		var weapon = Scene.Get<Weapon1>("weapon1");
		foreach (var (name, health) in Targets)
		{
			var go = GameObject.Find(name);
			// GameObject.Find gives null for a target that is gone or inactive; targets more than
			// 40 along x from the plane, either side, are skipped too.
			if (go == null || Math.Abs(go.transform.position.x - letalo.x) > 40) continue;
			var p = go.transform.position;
			// The health is read by field name, so each name must be a public float field of
			// Weapon1 or this line throws.
			var h = health == null ? "" : ", health " + N((float)typeof(Weapon1).GetField(health).GetValue(weapon));
			s.AppendLine("near: " + name + " at x " + N(p.x) + ", y " + N(p.y) + h);
		}
		return s.ToString().TrimEnd();
	}

	static bool Under(GameObject o, GameObject canvas)
	{
		for (var t = o.transform.parent; t != null; t = t.parent)
			if (t == canvas.transform) return true;
		return false;
	}
}
