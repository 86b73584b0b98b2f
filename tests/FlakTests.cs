/*
 * Tests the flak cannon at x 420. FlyToTheFlakCannon starts a flight, optionally buying shop
 * upgrades first. It then shifts Letalo, both pointers and the camera by the same dx, which leaves
 * the plane 35 units short of the cannon. The first test steps single frames to see the cannon
 * turn, shoot, hurt the player and jump ahead. The second destroys it with the upgraded gun and
 * checks the fire, the pay and the reset.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

public class FlakTests
{
	// a flight with the finger at screen height y (after the shop's upgrades), the plane then moved to x 385, 35 short of the flak cannon
	static Transform FlyToTheFlakCannon(int y, params string[] upgrades)
	{
		Player.Start();
		// Buying happens on the menu before Play.
		if (upgrades.Length > 0) Hands.Buy(upgrades);
		Player.Do("click Play");
		Player.Do("touch 700 " + y);
		Player.Do("wait 6");
		var flak = Scene.Find("EnemyFlakCannonBase").transform;
		// The cannon must still be at its start place, both before the shift and after the 3 s
		// wait.
		Assert.Equal(420, flak.position.x);
		// dx moves the plane to x 385: a plane at 300 gives dx 85.
		float dx = 385 - Scene.Find("Letalo").transform.position.x;
		// Moving the pointers and camera with the plane keeps their offsets, so the
		// camera-relative checks later still hold.
		foreach (var n in new[] { "Letalo", "SecondaryPointer", "PrimaryPointer", "Main Camera" })
		{
			var t = Scene.Find(n).transform;
			t.position = new Vector3(t.position.x + dx, t.position.y, t.position.z);
		}
		Player.Do("wait 3");
		Assert.Equal(420, flak.position.x);
		return flak;
	}

	[Fact]
	public void FlakCannonTurnsUpAtFourHundredFiresHitsAndIsSetUpAgainAhead()
	{
		var flak = FlyToTheFlakCannon(300);
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		bool turned = false, shot = false, hit = false, setUpAhead = false;
		float health = stats.health;
		// Runs up to 1000 frames and stops once both a hit and a set-up ahead have been seen.
		for (int i = 0; i < 1000 && !(hit && setUpAhead); i++)
		{
			float x = flak.position.x;
			Host.Frame();
			// A drop in the cannon's x between frames counts as turning.
			turned |= flak.position.x < x;
			shot |= Host.Objects.Any(o => o.name == "FlakCannonShot(Clone)");
			// A hit is a health drop of exactly EnemyFlakCannonDamage within one frame. Health is
			// reread every frame, so only single-frame drops count.
			hit |= health - stats.health == stats.EnemyFlakCannonDamage;
			health = stats.health;
			// Set up ahead means a jump of more than 30 units forward that lands more than 30
			// units past the camera.
			setUpAhead |= flak.position.x > x + 30 && flak.position.x > Camera.main.transform.position.x + 30;
			// Apart from that jump, the cannon may never move forward.
			Assert.True(flak.position.x <= x || setUpAhead);
		}
		Assert.True(turned && shot && hit && setUpAhead);
	}

	[Fact]
	public void TheGunHeldOnTheTurnedCannonDestroysItAndItBurnsPaysAndIsSetUpAgainAhead()
	{
		// Flies at screen height 100, with the gun bought and its damage raised twice.
		var flak = FlyToTheFlakCannon(100, "MachineGun", "MachineGunDamage", "MachineGunDamage");
		var cannon = Scene.Get<EnemyFlakCannonRotationScript>("EnemyFlakCannon");
		var weapon = Scene.Get<Weapon1>("weapon1");
		Player.Do("press Gun");
		bool lowered = false;
		// The loop ends when Freeze turns 1, and 100 bursts of 0.1 s bound it to about 10 s.
		for (int i = 0; i < 100 && cannon.Freeze == 0; i++)
		{
			Player.Do(Hands.TouchToward("EnemyFlakCannon"));
			Player.Do("wait 0.1");
			lowered |= weapon.enemyFlakCannonHealth < weapon.enemyFlakCannonHealthStart;
		}
		Player.Do("release Gun");
		Assert.True(lowered && cannon.Freeze == 1);
		Assert.True(cannon.Fire1.GetComponent<ParticleEmitter>().emit);
		// The reward is twice the cannon's start health.
		Assert.Equal(weapon.enemyFlakCannonHealthStart * 2, Scene.Get<PlayerMoneyScript>("PlayerStats").EnemyFlakCannonThisGame);
		// Waits up to 30 s for the cannon to reappear ahead of the camera. By then Freeze and its
		// health must be reset.
		Hands.WaitUntil(() => flak.position.x > Camera.main.transform.position.x + 30, 30);
		Assert.Equal(0, cannon.Freeze);
		Assert.Equal(weapon.enemyFlakCannonHealthStart, weapon.enemyFlakCannonHealth);
	}
}
