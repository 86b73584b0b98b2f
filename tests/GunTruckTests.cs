/*
 * Follows the gun truck while flying at height 160. The test gathers hidden BulletTruck clones for
 * 175 frames, about 3.5 s, through EnemyPlaneTests.HitBullets. It then shoots the truck down with
 * Hands.ShootDown until StartMovingTruck leaves 1. Finally it checks the destroyed state, a pay of
 * one start health, and the reset 4 s later more than 15 units ahead of Letalo.
 */
using System.Collections.Generic;
using StandIn;
using UnityEngine;
using Xunit;

public class GunTruckTests
{
	[Fact]
	public void GunTruckAimsHitsIsDestroyedPaysAndComesBackAhead()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("wait 4");
		Player.Do("touch 700 160");
		Player.Do("wait 12.5");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		var weapon = Scene.Get<Weapon1>("weapon1");
		var truck = Scene.Get<GroundEnemy1Script>("EnemyTruck");
		var turret = Scene.Get<GroundEnemy1TurretScript>("EnemyGround1Turret");
		var bar = Scene.Find("EnemyTruckHealthIndicator").GetComponent<Renderer>();

		var hits = new HashSet<GameObject>();
		for (int i = 0; i < 175; i++) { EnemyPlaneTests.HitBullets("BulletTruck", hits); Player.Do("wait 0.02"); }
		Assert.NotEmpty(hits);
		// The turret is still active while it fires at the player.
		Assert.Equal(0, turret.StopEverything);
		Assert.True(stats.health < stats.FullHealth);

		bool barShown = Hands.ShootDown("EnemyTruck", () => !(truck.StartMovingTruck == 1), 40, bar);
		// Puts the finger back at the flight height after aiming.
		Player.Do("touch 700 160");
		Assert.True(barShown);
		Assert.False(bar.enabled);
		Assert.False(truck.GetComponent<BoxCollider>().enabled);
		Assert.True(truck.fire1.GetComponent<ParticleEmitter>().emit);
		Assert.Equal(1, turret.StopEverything);
		Assert.Equal(weapon.enemyTruckHealthStart, money.EnemyTruckThisGame);

		Player.Do("wait 4");
		Assert.True(truck.transform.position.x > GameObject.Find("Letalo").transform.position.x + 15);
		Assert.True(truck.GetComponent<BoxCollider>().enabled);
		Assert.False(truck.fire1.GetComponent<ParticleEmitter>().emit);
		Assert.Equal(weapon.enemyTruckHealthStart, weapon.enemyTruckHealth);
	}
}
