/*
 * Checks that enemy strength follows the camera's distance, by moving the camera and calling
 * EnemyStatsScript.CheckDistance directly instead of flying. After the first sweep, escape, a wait
 * and Play start a new flight, and the start values must be back at their first level. The last
 * part puts the camera far ahead at once and calls CheckDistance repeatedly. Those calls must
 * reach the same top values as the step-by-step sweep.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class EnemyLevelTests
{
	[Fact]
	public void EnemiesGrowStrongerWithDistanceAndANewFlightStartsThemAgain()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("wait 6");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var weapon = Scene.Get<Weapon1>("weapon1");
		var zeppelin = Scene.Get<enemyZeppelinScript>("EnemyZeppelin");
		var flak = Scene.Get<EnemyFlakCannonRotationScript>("EnemyFlakCannon");
		var cam = Scene.Find("Main Camera").transform;
		// the check of every second, with the camera where a flight would have brought it
		for (float x = 50; x <= 1950; x += 50)
		{
			cam.position = new Vector3(x, cam.position.y, cam.position.z);
			// Each call reads the camera position set just before it, and x runs from 50 to 1950
			// in 39 steps.
			Scene.Get<EnemyStatsScript>("EnemyStats").CheckDistance();
		}
		// At x 1950 the expected top level has zeppelin health 600, flak cannon health 50 and
		// UpgradeLevel 7, with the rocket base's aktiven at 0 and turret gun 1's at 1.
		Assert.Equal(600, weapon.enemyZeppelinHealthStart);
		Assert.Equal(50, weapon.enemyFlakCannonHealthStart);
		Assert.Equal(7, zeppelin.UpgradeLevel);
		Assert.Equal(0, Scene.Get<EnemyZeppelinRocketBaseScript>("ZeppelinRocketBase").aktiven);
		Assert.Equal(1, Scene.Get<enemyZeppelinTurretGunScript1>("ZeppelinTurretGun1").aktiven);
		Assert.Equal(0.9f, flak.FlakShootingRate, 3);
		Assert.True(stats.EnemyFlakCannonDamage > 30 && stats.EnemyZeppelinRocketDamage > 50);

		Player.Do("key escape");
		Player.Do("wait 12");
		Assert.Equal("", Player.Do("click Play"));
		// The new flight must restore every checked field: health starts, UpgradeLevel 0, a flak
		// shooting rate of 1.5 and flak damage 30.
		Assert.Equal(100, weapon.enemyZeppelinHealthStart);
		Assert.Equal(15, weapon.enemyFlakCannonHealthStart);
		Assert.Equal(0, zeppelin.UpgradeLevel);
		Assert.Equal(0, Scene.Get<enemyZeppelinTurretGunScript1>("ZeppelinTurretGun1").aktiven);
		Assert.Equal(1.5f, flak.FlakShootingRate, 3);
		Assert.Equal(30, stats.EnemyFlakCannonDamage);

		// the camera past several levels between two checks: they follow one a check, the highest last
		cam.position = new Vector3(1950, cam.position.y, cam.position.z);
		// Ten calls cover levels 0 to 7 with calls to spare, so the extra calls must leave the top
		// level unchanged.
		for (int i = 0; i < 10; i++) Scene.Get<EnemyStatsScript>("EnemyStats").CheckDistance();
		Assert.Equal(600, weapon.enemyZeppelinHealthStart);
		Assert.Equal(150, weapon.enemyWhiteTruckHealthStart);
		Assert.Equal(7, zeppelin.UpgradeLevel);
	}
}
