/*
 * Tests the rocket truck. In the first test, flying at height 160, each rocket is collected once
 * its OnlyOnce reaches 1. The first burst closer than 3 units to the plane is kept, and the health
 * drop it caused is checked against a linear falloff. There must also be one explosion clone per
 * burst. The second test writes saved machine-gun values into MachineGunSaveLoad's transform,
 * destroys the truck with the gun and checks the pay and the reset. The third test checks that the
 * truck only starts once the camera passes x 820.
 */
using System.Collections.Generic;
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

public class RocketTruckTests
{
	[Fact]
	public void RocketTruckFiresHomingRocketsThatExplodeOnceAndHurtByDistance()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("wait 4");
		Player.Do("touch 700 160");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var truck = Scene.Get<EnemyWhiteTruckScript>("EnemyWhiteTruck");
		var exploded = new HashSet<GameObject>();
		EnemyRocketScript close = null;
		float before = 0, after = 0;
		// Runs up to 1500 frames of 0.02 s, which is 30 s.
		for (int i = 0; i < 1500 && close == null; i++)
		{
			// before holds the health from just ahead of the frame on which close is found.
			before = stats.health;
			Player.Do("wait 0.02");
			// Each rocket enters exploded once, on the first frame its OnlyOnce is 1, and only
			// such a first burst can be taken as close.
			foreach (var r in Host.Objects.Where(o => o.name == "Rocket(Clone)").Select(o => o.GetComponent<EnemyRocketScript>()).Where(r => r.OnlyOnce == 1))
				if (exploded.Add(r.gameObject) && r.distanceToPlaneWhenDestroyed < 3) { close = r; after = stats.health; }
		}
		Assert.NotNull(close);
		Assert.True(exploded.Count >= 2);
		// Damage falls linearly from full at distance 0 to none at 3, and health is floored at 0:
		// distance 1.5 with damage 40 takes 20.
		Assert.Equal(System.Math.Max(0, before - (3 - close.distanceToPlaneWhenDestroyed) / 3 * stats.EnemyWhiteTruckDamage), after, 3);
		Assert.True(truck.transform.position.x > 90);

		Player.Do("wait 1");
		// After 1 s there is one explosion clone per rocket seen bursting.
		Assert.Equal(exploded.Count, Host.Objects.Count(o => o.name == "EnemyRocketExplosion(Clone)"));
	}

	[Fact]
	public void GunDestroysTheRocketTruckItPaysAndComesBackAhead()
	{
		Player.Start();
		// Saved values are carried in this object's position, as SavedMoney does for money, and
		// are written before Play.
		Scene.Find("MachineGunSaveLoad").transform.position = new Vector3(20, 1, 1);
		Player.Do("click Play");
		Player.Do("wait 4");
		Player.Do("touch 700 160");
		Player.Do("wait 19");
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		var weapon = Scene.Get<Weapon1>("weapon1");
		var truck = Scene.Get<EnemyWhiteTruckScript>("EnemyWhiteTruck");
		var launcher = Scene.Get<EnemyWhiteTruckRocketHolderScript>("EnemyWhiteTruckRocketHolder");
		Assert.Contains("near: EnemyWhiteTruck", Player.Do("show"));

		Player.Do("press Gun");
		// Fires while StartMovingTruck stays 1, with at most 40 bursts of 0.1 s.
		for (int i = 0; i < 40 && truck.StartMovingTruck == 1; i++)
		{
			Player.Do(Hands.TouchToward("EnemyWhiteTruck"));
			Player.Do("wait 0.1");
		}
		Player.Do("release Gun");
		Player.Do("touch 700 160");
		Assert.True(Scene.Get<PlayerStatsScript>("PlayerStats").health > 0);
		Assert.False(truck.GetComponent<BoxCollider>().enabled);
		Assert.True(truck.fire1.GetComponent<ParticleEmitter>().emit);
		Assert.Equal(1, launcher.DestroyedTruck);
		// The enemy rocket tracker stops aiming once the truck is destroyed.
		Assert.Equal(0, Scene.Get<EnemyRocketTrackerScript>("RocketTracker").Aiming);
		Assert.Equal(weapon.enemyWhiteTruckHealthStart, money.EnemyWhiteTruckThisGame);

		Player.Do("wait 5");
		Assert.True(truck.transform.position.x > GameObject.Find("Letalo").transform.position.x + 15);
		Assert.True(truck.GetComponent<BoxCollider>().enabled);
		Assert.Equal(0, launcher.DestroyedTruck);
	}

	[Fact]
	public void RocketTruckDrivesOnlyOnceTheCameraHasPassed820()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("wait 3");
		var truck = Scene.Get<EnemyWhiteTruckScript>("EnemyWhiteTruck");
		float x = truck.transform.position.x;
		Player.Do("wait 1");
		// The truck is still standing 3 s into the flight.
		Assert.Equal(x, truck.transform.position.x);

		var cam = Scene.Find("Main Camera").transform;
		// 819 and 821 sit either side of 820, and truckTurn switches from 0 to 1 across them.
		cam.position = new Vector3(819, cam.position.y, cam.position.z);
		Player.Do("wait 0.02");
		Assert.Equal(0, truck.truckTurn);
		cam.position = new Vector3(821, cam.position.y, cam.position.z);
		Player.Do("wait 0.02");
		Assert.Equal(1, truck.truckTurn);
		x = truck.transform.position.x;
		Player.Do("wait 1");
		// Once turned, the truck drives forward more than 1 unit in the next second.
		Assert.True(truck.transform.position.x > x + 1);
	}
}
