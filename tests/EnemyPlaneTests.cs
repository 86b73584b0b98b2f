/*
 * Follows the enemy plane Enemy1 through one flight. It is shot down with the gun, pays four times
 * its start health, fires bullets that lower the player's health, and reappears ahead of Letalo. A
 * second test lets the planes meet and checks that Enemy1 stops moving once the flight is over.
 * HitBullets is also used by GunTruckTests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

public class EnemyPlaneTests
{
	/// <summary>
	/// Adds each clone of the named bullet whose renderer is off to seen, and returns the set's
	/// size. Because the HashSet lasts across frames, a bullet seen on several frames counts once.
	/// </summary>
	internal static int HitBullets(string name, HashSet<GameObject> seen)
	{
		foreach (var o in Host.Objects.Where(o => o.name == name + "(Clone)" && !o.GetComponent<Renderer>().enabled)) seen.Add(o);
		return seen.Count;
	}

	[Fact]
	public void EnemyPlaneShootsIsShotDownPaysAndComesBackAhead()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("wait 4");
		Player.Do("touch 700 100");
		Player.Do("wait 10.8");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		var weapon = Scene.Get<Weapon1>("weapon1");
		var enemy = Scene.Find("Enemy1");
		var bar = Scene.Find("Enemy1HealthIndicator").GetComponent<Renderer>();
		Assert.Contains("near: Enemy1", Player.Do("show"));

		// Fires until startSpin leaves 0, with at most 30 shots 0.1 s apart, and records whether
		// the health bar ever showed.
		bool barShown = Hands.ShootDown("Enemy1", () => !(Scene.Get<EnemyPlaneBodyScript>("EnemyPlaneBody").startSpin == 0), 30, bar);
		// Puts the finger back at the flight height after ShootDown moved it onto the target.
		Player.Do("touch 700 100");
		Assert.True(barShown);
		Assert.False(bar.enabled);
		Assert.False(enemy.GetComponent<BoxCollider>().enabled);
		Assert.Equal(1, Scene.Get<EnemyPlaneDirectionScript>("EnemyPlaneDirection").Shutdown);
		Assert.Equal(4 * weapon.EnemyPlane1HealthStart, money.Enemy1ThisGame);

		var hits = new HashSet<GameObject>();
		// Samples 20 frames 0.02 s apart, about 0.4 s, collecting hidden plane bullets.
		for (int i = 0; i < 20; i++) { HitBullets("BulletPlane", hits); Player.Do("wait 0.02"); }
		Assert.NotEmpty(hits);
		Assert.True(stats.health < stats.FullHealth);

		Player.Do("wait 3");
		float plane = GameObject.Find("Letalo").transform.position.x;
		// Reappearing means being more than 20 units ahead of Letalo, with the collider on and
		// startSpin back at 0.
		Assert.True(enemy.transform.position.x > plane + 20);
		Assert.True(enemy.GetComponent<BoxCollider>().enabled);
		Assert.Equal(0, Scene.Get<EnemyPlaneBodyScript>("EnemyPlaneBody").startSpin);
	}

	[Fact]
	public void RamDownsBothAndTheEndOfTheFlightStopsTheEnemyPlane()
	{
		Player.Start();
		Player.Do("click Play");
		// With no touch, 17.6 s after Play the planes have met, so health is 0, Enemy1ThisGame is
		// positive and startSpin is 1.
		Player.Do("wait 17.6");
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		Assert.Equal(0, Scene.Get<PlayerStatsScript>("PlayerStats").health);
		Assert.True(money.Enemy1ThisGame > 0);
		Assert.Equal(1, Scene.Get<EnemyPlaneBodyScript>("EnemyPlaneBody").startSpin);

		Player.Do("wait 5");
		var enemy = Scene.Get<Enemy1Script>("Enemy1");
		var at = enemy.transform.position;
		Player.Do("wait 2");
		Assert.Equal(1, enemy.stopMoving);
		// Two readings 2 s apart must match exactly once stopMoving is 1.
		Assert.Equal(at, enemy.transform.position);
	}
}
