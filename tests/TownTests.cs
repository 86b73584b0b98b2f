/*
 * Checks the town the plane meets between 1500 and 2000 on x, and what it does to the camera,
 * ground enemies, fences and buildings. IntoTown starts a saved game with top plane health and
 * plays a flight. FlyTo then moves the plane straight to a given x instead of flying there.
 * RoofTouch turns a world point on the gun's line of fire into a touch so the gun can aim at a
 * building. The tests read building health and other results from Weapon1 and PlayerMoneyScript
 * fields.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

public class TownTests
{
	// the plane and its pointers moved on as a flight would have them there
	static void FlyTo(float x)
	{
		// Every object shifts by the same dx, so the pointers keep their offsets from the plane; y
		// and z stay as they are.
		var dx = x - GameObject.Find("Letalo").transform.position.x;
		foreach (var n in new[] { "Letalo", "SecondaryPointer", "PrimaryPointer", "OutOfFuelPointer" })
		{
			var t = GameObject.Find(n).transform;
			t.position = new Vector3(t.position.x + dx, t.position.y, t.position.z);
		}
	}

	// a saved game with the top plane health and these machine-gun levels (and rockets and bombs bought), a flight, climbed, moved on to the town
	static void IntoTown(Vector3 gunLevels, float bombs = 0)
	{
		Player.Start();
		Scene.Find("AirplaneSaveLoad").transform.position = new Vector3(25, 1, 1);
		Scene.Find("MachineGunSaveLoad").transform.position = gunLevels;
		// One value marks both rocket and bomb systems bought; the tracker, scale y, stays
		// unbought.
		Scene.Find("RocketsSaveLoad").transform.localScale = new Vector3(bombs, 0, 1);
		Scene.Find("BombsSaveLoad").transform.localScale = new Vector3(bombs, 1, 1);
		// Two seconds lets the load, which runs about a second after start, apply these values.
		Player.Do("wait 2");
		Player.Do("click Play");
		Player.Do("wait 5");
		Player.Do("touch 700 420");
		Player.Do("wait 3");
		FlyTo(1530);
	}

	static float X(string name) => Scene.Find(name).transform.position.x;

	// on the line from the gun to just under a building's roof, kept on the screen
	static string RoofTouch(string name, float y)
	{
		var gun = GameObject.Find("weapon1").transform.position;
		var c = Camera.main.transform.position;
		var t = GameObject.Find(name).transform.position;
		// k is the fraction of the way along the line from the gun to (t.x, y), capped at 1. The
		// first term stops the point at camera x + 6 and the second at camera y - 4.5. This
		// assumes the building is ahead and the roof is below the gun, so both divisors are
		// positive. For example, with the gun at (0, 10), the camera at (0, 5) and the roof at
		// (20, 3), the terms are 0.3 and about 1.36, so k = 0.3 and the touch lands at (6, 7.9).
		float k = System.Math.Min(1, System.Math.Min((c.x + 6 - gun.x) / (t.x - gun.x), (gun.y - c.y + 4.5f) / (gun.y - y)));
		return Hands.TouchAt(new Vector3(gun.x + (t.x - gun.x) * k, gun.y + (y - gun.y) * k, 11));
	}

	[Fact]
	public void TownComesBetween1500And2000()
	{
		Player.Start();
		Scene.Find("AirplaneSaveLoad").transform.position = new Vector3(25, 1, 1); // saved game: top plane health
		Player.Do("wait 2");
		Player.Do("click Play");
		Player.Do("wait 5");
		Player.Do("touch 700 420");
		Player.Do("wait 3");
		var cam = Scene.Get<MainCameraScript>("Main Camera");
		Assert.Equal(0, cam.CheckTown);
		// The town's first fence stands at 1540, so the plane has not reached the town yet.
		Assert.Equal(1540, X("Fence1"));

		// At 1515 the plane is just short of the fence; eight seconds lets the town start.
		FlyTo(1515);
		Player.Do("wait 8");
		Assert.Equal(1, cam.CheckTown);
		Assert.True(Scene.Get<SirenScript>("SirenControl").SirenAudioSource.isPlaying);
		Assert.Equal(1, Scene.Get<GroundEnemy1Script>("EnemyTruck").pauseForCity);
		Assert.Equal(1, Scene.Get<EnemyFlakCannonRotationScript>("EnemyFlakCannon").pauseForCity);
		Assert.True(X("EnemyTownFrontLine") < 1550 && X("EnemyCityFlakCannon") < 1550);
		Player.Do("wait 10");
		var camX = X("Main Camera");
		var buildings = new[] { "Factory1", "Factory2", "Factory3", "TankGarage", "FuelStorage", "Airport", "Armory" };
		Assert.True(Scene.Get<EnemyTownFrontLineScript>("EnemyTownFrontLine").Switch > 0 && Scene.Get<EnemyTownBackLineScript>("EnemyTownBackLine").Switch > 0);
		// All seven buildings must be ahead of the camera or no more than 15 units behind it.
		Assert.All(buildings, b => Assert.True(X(b) > camX - 15));
		Assert.Contains("near: Factory1", Player.Do("show"));
		Assert.False(Scene.Find("Fence1/FenceEnd").GetComponent<Renderer>().enabled || Scene.Find("Fence2/FenceEnd").GetComponent<Renderer>().enabled);

		// The plane moves in 10-unit steps with a short wait after each, not in one jump, so the
		// game runs frames at each position on the way to 1975.
		for (var x = X("Letalo"); x < 1975; x += 10)
		{
			FlyTo(x);
			Player.Do("wait 0.02");
		}
		// After the town: CheckTown and both pauses are back to 0, and a fence end shows again.
		Player.Do("wait 12");
		Assert.Equal(0, cam.CheckTown);
		Assert.True(Scene.Find("Fence1/FenceEnd").GetComponent<Renderer>().enabled || Scene.Find("Fence2/FenceEnd").GetComponent<Renderer>().enabled);
		Assert.Equal(0, Scene.Get<GroundEnemy1Script>("EnemyTruck").pauseForCity);
		Assert.Equal(0, Scene.Get<EnemyFlakCannonRotationScript>("EnemyFlakCannon").pauseForCity);
	}

	[Fact]
	public void GunDamagesBuildingsAndARamBringsThePlaneDown()
	{
		IntoTown(new Vector3(1, 1, 1));
		Player.Do("wait 2");
		Player.Do("touch 600 100");
		Player.Do("press Gun");
		Player.Do("wait 3");
		var w = Scene.Get<Weapon1>("weapon1");
		// Health below 500 counts as damaged; the indicator is shown and shrunk below 0.3.
		Assert.True(w.factory2Health < 500);
		Assert.True(Scene.Find("Factory2HealthIndicator").GetComponent<Renderer>().enabled);
		Assert.True(Scene.Find("Factory2HealthIndicator").transform.localScale.x < 0.3f);
		// Building money is 0 during the flight and reaches at least 2000 only once OutOfFuel1 is
		// 2.
		Assert.Equal(0, Scene.Get<PlayerMoneyScript>("PlayerStats").MoneyThisGame);
		Player.Do("wait 2");
		Assert.True(Scene.Get<PlayerMoneyScript>("PlayerStats").MoneyThisGame >= 2000);
		Assert.Equal(2, Scene.Get<LetaloScript>("Letalo").OutOfFuel1);
	}

	[Fact]
	public void GunDestroysAFactoryItBurnsAndPaysAndTheTankGarageStaysDamaged()
	{
		IntoTown(new Vector3(20, 16, 20)); // top damage and cooling, fire rate 16
		// Waits up to 5 seconds for the tank garage to come within 18 units ahead.
		Hands.WaitUntil(() => X("TankGarage") - X("Letalo") < 18, 5);
		var w = Scene.Get<Weapon1>("weapon1");
		Player.Do("press Gun");
		// The aim is renewed on every poll because the plane keeps moving. Firing stops as soon as
		// the garage drops below 500, which leaves it damaged but standing.
		Hands.WaitUntil(() => { Player.Do(RoofTouch("TankGarage", 2.9f)); return w.tankGarageHealth < 500; }, 1.5f);
		Player.Do("release Gun");
		Player.Do("wait 0.6");
		var factory2 = Scene.Find("Factory2").GetComponent<BoxCollider>();
		Player.Do("press Gun");
		// A disabled collider marks Factory2 as destroyed.
		Hands.WaitUntil(() => { Player.Do(RoofTouch("Factory2", 3.9f)); return !factory2.enabled; }, 3);
		Player.Do("release Gun");
		Assert.NotEqual(2, Scene.Get<LetaloScript>("Letalo").OutOfFuel1);
		Assert.True(Scene.Get<ParticleEmitter>("Factory2Smoke").emit);
		Assert.False(Scene.Get<Renderer>("Factory2HealthIndicator").enabled);
		// Destroying one factory earns 2000 in building money.
		Assert.Equal(2000, Scene.Get<PlayerMoneyScript>("PlayerStats").EnemyBuildingThisGame);
		Assert.InRange(w.tankGarageHealth, 1, 499);
		Assert.True(Scene.Get<Renderer>("TankGarageHealthIndicator").enabled);
	}

	[Fact]
	public void ABombThatDestroysAFactoryStillHurtsTheTankGarageBesideIt()
	{
		IntoTown(new Vector3(1, 1, 1), 1);
		var w = Scene.Get<Weapon1>("weapon1");
		Player.Do(Hands.TouchAt(new Vector3(Camera.main.transform.position.x + 6, 9, 11)));
		Player.Do("click BombDoor");
		Hands.WaitUntil(() => X("Factory1") - X("Letalo") < 9, 10);
		w.factory1Health = 100; // nearly down
		// With the bomb door open, the Rocket button drops the bomb; the test then waits for the
		// Bomb clone to disappear.
		Player.Do("press Rocket");
		Player.Do("release Rocket");
		Hands.WaitUntil(() => GameObject.Find("Bomb(Clone)") == null, 3);
		// Factory1Ready at 0 together with a hurt but standing garage shows that the one bomb did
		// both.
		Assert.Equal(0, w.Factory1Ready);
		Assert.InRange(w.tankGarageHealth, 1, 499);
	}
}
