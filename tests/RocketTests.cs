/*
 * Tests rockets bought in the shop. In the first test the rack holds six, and firing detaches
 * Rocket2 and lowers rocketLeft. A hit on the truck pays, and after release both rockets are back
 * in their holders. In the second, holding the button empties the rack: at one left Rocket2 is
 * hidden, and at zero the button, the counter and both rockets are hidden. In the third, with the
 * tracker bought, touching Enemy1 locks it and the marker follows it. The lock then clears once
 * the rocket pays.
 */
using System;
using StandIn;
using UnityEngine;
using Xunit;

public class RocketTests
{
	[Fact]
	public void BoughtRocketsFireInTurnHitTheTruckAndComeBack()
	{
		Player.Start();
		Hands.Buy("Rockets", "RocketEnabled");
		Player.Do("click Play");
		Player.Do("wait 6");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		var rocket1 = Scene.Find("Rocket1").transform;
		var rocket2 = Scene.Find("Rocket2").transform;
		Assert.Contains("rockets 6", Player.Do("show"));
		Assert.True(Scene.Find("CanvasGameplay/FireButtons/Rocket").GetComponent<UnityEngine.UI.Image>().enabled);
		Assert.True(rocket1.renderer.enabled && rocket2.renderer.enabled);
		Player.Do(Hands.TouchToward("EnemyTruck"));
		Player.Do("press Rocket");
		// Pressing fires at once: Rocket2 leaves its holder and the count drops from 6 to 5.
		Assert.Null(rocket2.parent);
		Assert.Equal(5, stats.rocketLeft);
		Assert.Contains("rockets 5", Player.Do("show"));
		// Keeps aiming at the truck, for up to 6 s, until money arrives.
		for (int i = 0; i < 60 && money.MoneyThisGame == 0; i++) { Player.Do(Hands.TouchToward("EnemyTruck")); Player.Do("wait 0.1"); }
		Assert.True(money.MoneyThisGame > 0);
		Assert.Equal(0, Scene.Get<Weapon1>("weapon1").TruckReady);
		Player.Do("release Rocket");
		// 1.2 s after release both rockets must be back under their holders. More than one may
		// have been fired, so rocketLeft only has to be below 5.
		Player.Do("wait 1.2");
		Assert.Same(Scene.Find("rocketHolder2").transform, rocket2.parent);
		Assert.Same(Scene.Find("rocketHolder1").transform, rocket1.parent);
		Assert.True(stats.rocketLeft < 5);
	}

	[Fact]
	public void TheLastRocketAndTheEmptyRackHideTheRocketsAndTheButton()
	{
		Player.Start();
		Hands.Buy("Rockets", "RocketEnabled");
		Player.Do("click Play");
		Player.Do("wait 6");
		Player.Do("touch 700 400");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		Player.Do("press Rocket");
		// Holds the button for up to 15 s, until one rocket is left.
		for (int i = 0; i < 150 && stats.rocketLeft > 1; i++) Player.Do("wait 0.1");
		Player.Do("wait 1.5");
		Assert.Equal(1, stats.rocketLeft);
		Assert.False(Scene.Get<Renderer>("Rocket2").enabled); // came back after the last but one: not shown
		for (int i = 0; i < 30 && stats.rocketLeft > 0; i++) Player.Do("wait 0.1");
		// Waits 4 s after the count reaches 0 before checking the empty rack.
		Player.Do("wait 4");
		Assert.Equal(0, stats.rocketLeft);
		Assert.False(Scene.Find("CanvasGameplay/FireButtons/Rocket").GetComponent<UnityEngine.UI.Image>().enabled);
		Assert.DoesNotContain("rockets", Player.Do("show"));
		Assert.False(Scene.Get<Renderer>("Rocket1").enabled || Scene.Get<Renderer>("Rocket2").enabled);
	}

	[Fact]
	public void TheTrackerLocksAnEnemyAndTheRocketsSteerToIt()
	{
		Player.Start();
		Hands.Buy("Rockets", "RocketEnabled", "RocketTrackerEnabled");
		Player.Do("click Play");
		Player.Do("wait 6");
		var cam = Camera.main.transform;
		var enemy = GameObject.Find("Enemy1").transform;
		var tracker = Scene.Get<CrosshairTrackerScript>("CrosshairTracker");
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		var low = Hands.TouchAt(new Vector3(cam.position.x + 5, 1.5f, 11)); // fly low, under the enemy
		Player.Do(low);
		// Waits up to 20 s until Enemy1 is at or below y 10.3 and no more than 8 units ahead of
		// the camera.
		for (int i = 0; i < 200 && (enemy.position.y > 10.3f || enemy.position.x - cam.position.x > 8); i++) Player.Do("wait 0.1");
		// A touch on the enemy locks it, and touching low again keeps the lock.
		Player.Do(Hands.TouchAt(enemy.position));
		Player.Do(low);
		Assert.Equal(1, tracker.Enemy1Locked);
		Assert.True(tracker.renderer.enabled);
		Player.Do("press Rocket");
		Player.Do("wait 0.1");
		Assert.Equal(1, tracker.Enemy1Locked);
		// The marker tracks the enemy to within 0.1 in x.
		Assert.InRange(tracker.transform.position.x - enemy.position.x, -0.1f, 0.1f);
		for (int i = 0; i < 20 && money.MoneyThisGame == 0; i++) Player.Do("wait 0.1");
		Assert.True(money.MoneyThisGame > 0);
		Assert.Equal(0, tracker.Enemy1Locked);
		Assert.False(tracker.renderer.enabled);
	}
}
