/*
 * Three xUnit tests drive the game through the StandIn helpers: Player.Do sends click, press, wait
 * and show commands, Hands buys upgrades and turns world points into touches, and Scene finds
 * components by object name. The first drops a bomb on the enemy truck and checks the bomb's
 * speed, the bay, the bomb count, the blast, money and damage. The second checks that an open door
 * doubles fuel use and that the button, an empty tank and a new flight each close it. The third
 * empties the bay after fire-rate upgrades.
 */
using System;
using StandIn;
using UnityEngine;
using Xunit;

public class BombTests
{
	[Fact]
	public void BoughtBombsDropThroughTheOpenDoorAndBlastTheTruck()
	{
		Player.Start();
		var bay = Scene.Get<Renderer>("BayBomb");
		Assert.False(bay.enabled);
		Hands.Buy("Rockets", "RocketEnabled", "Bombs", "BombEnabled");
		Player.Do("click Play");
		Player.Do("wait 6");
		UnderTheEnemyPlaneThenUp(9);
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		var truck = GameObject.Find("EnemyTruck").transform;
		var plane = GameObject.Find("Letalo").transform;
		Assert.True(bay.enabled);
		// Bought bombs start at 4.
		Assert.Contains("bombs 4", Player.Do("show"));
		Assert.Equal("", Player.Do("click BombDoor"));
		Assert.Contains("bomb door open", Player.Do("show"));
		Assert.Equal(1, stats.bombDoorOpen);
		// Waits in 0.1 s steps, at most 200 of them, until the truck is within 9 of the plane
		// along x.
		for (int i = 0; i < 200 && truck.position.x - plane.position.x > 9; i++) Player.Do("wait 0.1");
		Player.Do("press Rocket");
		var bomb = GameObject.Find("Bomb(Clone)");
		Assert.NotNull(bomb);
		// Matches BombsAway's 2.5 * speed level to three decimals, which holds only if the level
		// given to the bomb manager equals the plane's MaxSpeed.
		Assert.Equal(2.5f * Scene.Get<LetaloScript>("Letalo").MaxSpeed, bomb.GetComponent<Rigidbody>().velocity.x, 3);
		Assert.False(bay.enabled);
		Assert.Equal(3, stats.bombLeft);
		Player.Do("release Rocket");
		float health = stats.health;
		// Polls every 0.02 s, for up to 2 s, until the dropped bomb is gone.
		for (int i = 0; i < 100 && GameObject.Find("Bomb(Clone)") != null; i++) Player.Do("wait 0.02");
		Assert.Null(GameObject.Find("Bomb(Clone)"));
		Assert.NotNull(GameObject.Find("BombExplosion(Clone)"));
		Assert.True(Scene.Get<AudioSource>("BombManager").isPlaying);
		Assert.True(money.MoneyThisGame > 0);
		Assert.Equal(0, Scene.Get<Weapon1>("weapon1").TruckReady);
		Assert.True(stats.health < health); // the blast was within 7 of the plane
		Assert.Contains("bombs 3", Player.Do("show"));
	}

	[Fact]
	public void TheDoorClosesOnTheButtonOutOfFuelAndOnANewFlight()
	{
		Player.Start();
		Hands.Buy("Bombs", "BombEnabled");
		Player.Do("click Play");
		Player.Do("wait 6");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var pointer = Scene.Get<PrimaryPointer>("PrimaryPointer");
		float fuel = stats.fuel;
		Player.Do("wait 1");
		// Fuel burnt in one second with the door shut, used as the baseline for the open-door
		// check.
		float closed = fuel - stats.fuel;
		Player.Do("click BombDoor");
		Assert.Equal(1, stats.bombDoorOpen);
		fuel = stats.fuel;
		Player.Do("wait 1");
		Assert.True(closed > 0);
		// Compared to one decimal place, so a baseline of 0.3 expects 0.6.
		Assert.Equal(2 * closed, fuel - stats.fuel, 1);
		Player.Do("click BombDoor");
		Assert.Equal(0, pointer.bombingInProgress);
		Assert.Equal(0, stats.bombDoorOpen);
		// Reopens the door before the tank is set almost empty; 0.2 s later it must be shut.
		Player.Do("click BombDoor");
		stats.fuel = 0.05f; // the tank as it runs dry
		Player.Do("wait 0.2");
		Assert.Equal(0, pointer.bombingInProgress);
		Assert.Equal(0, stats.bombDoorOpen);
		Player.Do("click BombDoor");
		Assert.Equal(1, pointer.bombingInProgress);
		Scene.Get<MainCameraScript>("Main Camera").ReturnToStart(); // as Play on the plane-destroyed screen does
		Assert.Equal(0, pointer.bombingInProgress);
		Assert.Equal(0, stats.bombDoorOpen);
	}

	[Fact]
	public void TheEmptyBayStopsTheBombingAndTheBayRearmsAfterTheRate()
	{
		Player.Start();
		Hands.Buy("Rockets", "RocketEnabled", "Bombs", "BombEnabled", "BombFireRate", "BombFireRate", "BombFireRate", "BombFireRate");
		Player.Do("click Play");
		Player.Do("wait 6");
		Player.Do("touch 700 400"); // high above the blasts
		Player.Do("click BombDoor");
		Player.Do("press Gun"); // against the enemy plane
		Player.Do("wait 4");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var pointer = Scene.Get<PrimaryPointer>("PrimaryPointer");
		var bay = Scene.Get<Renderer>("BayBomb");
		Player.Do("press Rocket");
		Player.Do("release Rocket");
		Assert.False(bay.enabled);
		Assert.Equal(3, stats.bombLeft);
		// Invariant formatting keeps the decimal point a full stop whatever the current culture.
		Player.Do(FormattableString.Invariant($"wait {pointer.BombFireRate}"));
		Assert.True(bay.enabled);
		Player.Do("press Rocket");
		// Holding the button keeps dropping bombs; the loop waits up to 20 s for the count to
		// reach 0.
		for (int i = 0; i < 200 && stats.bombLeft > 0; i++) Player.Do("wait 0.1");
		// Waits one second longer than the rate, so any rearm would already have shown.
		Player.Do(FormattableString.Invariant($"wait {pointer.BombFireRate + 1}"));
		Assert.Equal(0, stats.bombLeft);
		Assert.Equal(1, pointer.outOfBomb);
		Assert.False(bay.enabled);
		Assert.DoesNotContain("bombs", Player.Do("show"));
		Assert.True(stats.health > 0);
	}

	// low under the enemy plane's dive, then up to the height given
	static void UnderTheEnemyPlaneThenUp(float height)
	{
		var cam = Camera.main.transform;
		// First a touch 5 ahead of the camera at height 1.5, held 12 s, then one 6 ahead capped at
		// 4.5 above the camera: camera y 3 and height 9 give 7.5.
		Player.Do(Hands.TouchAt(new Vector3(cam.position.x + 5, 1.5f, 11)));
		Player.Do("wait 12");
		Player.Do(Hands.TouchAt(new Vector3(cam.position.x + 6, Math.Min(height, cam.position.y + 4.5f), 11)));
	}
}
