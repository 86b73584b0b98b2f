/*
 * Plays flights frame by frame through Host and checks the enemy zeppelin. It must stay ahead of
 * the camera while its turrets hit the plane. After a camera sweep raises the enemy stats, its
 * rockets must fly, explode with damage that falls off over 3 units, and return to their holder.
 * Its rocket base must stop firing once the zeppelin is shot down and the plane dives away.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

public class ZeppelinTests
{
	[Fact]
	public void ZeppelinKeepsAheadAndItsTurretsHitThePlane()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("touch 700 470");
		Player.Do("wait 6");
		// The plane and its two pointers are lifted 20 together, which keeps their offsets.
		foreach (var n in new[] { "Letalo", "SecondaryPointer", "PrimaryPointer" })
		{
			var t = Scene.Find(n).transform;
			t.position = new Vector3(t.position.x, t.position.y + 20, t.position.z);
		}
		Player.Do("touch 700 250");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var zeppelin = Scene.Find("EnemyZeppelin").transform;
		bool bullet = false, hit = false;
		float health = stats.health;
		for (int i = 0; i < 750 && !hit; i++)
		{
			Host.Frame();
			bullet |= Host.Objects.Any(o => o.name == "BulletZeppelin(Clone)");
			// A hit is a one-frame health drop of exactly the turret damage, so other damage is
			// not counted; the loop stops at the first hit.
			hit |= health - stats.health == stats.EnemyZeppelinTurretDamage;
			health = stats.health;
		}
		Assert.True(bullet && hit);
		// The zeppelin ends between 0 and 8 units ahead of the camera.
		Assert.InRange(zeppelin.position.x - Camera.main.transform.position.x, 0, 8);
	}

	[Fact]
	public void FromLevelSevenTheZeppelinsRocketsFlyToTheMarkExplodeHurtAndReturn()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("touch 700 200");
		Player.Do("wait 3");
		var cam = Scene.Find("Main Camera").transform;
		// Moving the camera to 1950 in steps of 50 and calling CheckDistance at each step gives
		// the enemy stats the distances a long flight would.
		for (float x = 50; x <= 1950; x += 50)
		{
			cam.position = new Vector3(x, cam.position.y, cam.position.z);
			Scene.Get<EnemyStatsScript>("EnemyStats").CheckDistance();
		}
		Host.Frame();
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var rocket = Scene.Get<EnemyZeppelinRocket1Script>("ZeppelinRocket1");
		float health = stats.health;
		bool flew = false;
		// The loop ends once the rocket records a distance at destruction, or after 300 frames.
		for (int i = 0; i < 300 && rocket.distanceToPlaneWhenDestroyed == 0; i++)
		{
			Host.Frame();
			// The rocket counts as flying when it is shot and detached from its holder.
			flew |= rocket.shot == 1 && rocket.transform.parent == null;
		}
		Assert.True(flew);
		Assert.InRange(rocket.distanceToPlaneWhenDestroyed, 0.01f, 3);
		// Damage falls linearly to 0 at 3 units, and health is floored at 0. At 1.5 units, half
		// the rocket damage is taken, so 20 of a 40 damage.
		Assert.Equal(System.Math.Max(0, health - (3 - rocket.distanceToPlaneWhenDestroyed) / 3 * stats.EnemyZeppelinRocketDamage), stats.health, 3);
		Assert.True(Host.Objects.Any(o => o.name == "ZeppelinRocketExplosion(Clone)"));
		Assert.False(rocket.GetComponent<Renderer>().enabled);
		Player.Do("wait 1");
		// A second later the rocket is back under its holder and shown again.
		Assert.Equal(Scene.Find("ZeppelinRocket1Holder").transform, rocket.transform.parent);
		Assert.True(rocket.GetComponent<Renderer>().enabled);
	}

	[Fact]
	public void AShotDownZeppelinsRocketBaseStaysQuietWhenThePlaneDivesAway()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("touch 700 470");
		Player.Do("wait 6");
		Vector3 At(string name) => Scene.Find(name).transform.position;
		foreach (var n in new[] { "Letalo", "SecondaryPointer", "PrimaryPointer" })
		{
			var t = Scene.Find(n).transform;
			t.position = new Vector3(t.position.x, At("EnemyZeppelin").y - 4, t.position.z); // within the base's 10
		}
		var zeppelin = Scene.Get<enemyZeppelinScript>("EnemyZeppelin");
		var rocketBase = Scene.Get<EnemyZeppelinRocketBaseScript>("ZeppelinRocketBase");
		// With health 2, a few hits bring the zeppelin down.
		Scene.Get<Weapon1>("weapon1").enemyZeppelinHealth = 2; // nearly down
		Player.Do("press Gun");
		// Aims at the midpoint between gun and zeppelin every tenth of a second, up to 100 times.
		for (int i = 0; i < 100 && zeppelin.ZeppelinShotdown == 0; i++)
		{
			Player.Do(Hands.TouchAt(Vector3.Lerp(At("weapon1"), At("EnemyZeppelin"), 0.5f)));
			Player.Do("wait 0.1");
		}
		Player.Do("release Gun");
		Assert.Equal(1, rocketBase.EnemyZeppelinTurretBase);
		// This is the shot count so far; after the dive it must not grow.
		int shots = rocketBase.ShotCounter;
		Player.Do("touch 700 30");
		// Waits up to 15 seconds for the base to be more than 10 units above the plane.
		Hands.WaitUntil(() => rocketBase.transform.position.y - At("Letalo").y > 10, 15);
		Player.Do("wait 1");
		Assert.Equal(1, rocketBase.EnemyZeppelinTurretBase);
		Assert.Equal(shots, rocketBase.ShotCounter);
	}
}
