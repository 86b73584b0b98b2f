/*
 * Tests the machine gun. Held on the truck, it lowers health by one weapon1Damage per hit, heats
 * up and finally pays. At full heat it locks until cooled. The shop's gun upgrades raise damage
 * and cooling and lower fireRate. Hands.TouchToward aims on the line from the gun to the target.
 */
using System;
using StandIn;
using UnityEngine;
using Xunit;

public class GunTests
{
	[Fact]
	public void HoldingTheGunShootsTheTruckDownAndPaysForIt()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("wait 6");
		var gun = Scene.Get<Weapon1>("weapon1");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		float full = gun.enemyTruckHealth;
		Player.Do("press Gun");
		// Stops at the first health change, with up to 100 touches 0.02 s apart, so exactly one
		// hit is expected.
		for (int i = 0; i < 100 && gun.enemyTruckHealth == full; i++) { Player.Do(Hands.TouchToward("EnemyTruck")); Player.Do("wait 0.02"); }
		Assert.Equal(full - gun.weapon1Damage, gun.enemyTruckHealth, 3);
		Assert.True(Scene.Get<Renderer>("EnemyTruckHealthIndicator").enabled);
		Assert.True(stats.GunTemp > 0);
		// The indicator must show the same value as PlayerStats' GunTemp.
		Assert.Equal(stats.GunTemp, Scene.Get<IndicatorScript>("Indicators").GunTempCurrent);
		// Keeps firing until the first pay arrives. The truck is then back at full health with
		// TruckReady 0.
		for (int i = 0; i < 50 && money.MoneyThisGame == 0; i++) { Player.Do(Hands.TouchToward("EnemyTruck")); Player.Do("wait 0.1"); }
		Player.Do("release Gun");
		Assert.True(money.MoneyThisGame > 0);
		Assert.Equal(full, gun.enemyTruckHealth);
		Assert.Equal(0, gun.TruckReady);
		Assert.Contains("hud: fuel", Player.Do("show"));
	}

	[Fact]
	public void AtFullHeatTheGunTurnsYellowAndStopsUntilCooled()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("wait 6");
		Player.Do("touch 700 400"); // climb away from the enemies
		Player.Do("press Gun");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var pointer = Scene.Get<PrimaryPointer>("PrimaryPointer");
		var button = Scene.Get<UnityEngine.UI.Image>("Gun");
		// Waits up to 20 s for tooHot to turn 1, at which point GunTemp must read 100.
		for (int i = 0; i < 200 && pointer.tooHot == 0; i++) Player.Do("wait 0.1");
		Assert.Equal(100, stats.GunTemp, 0);
		Assert.Same(pointer.GunButtonYellow, button.overrideSprite);
		float hot = stats.GunTemp;
		Player.Do("wait 2");
		// GunTemp drops by more than 5 in 2 s even though the button is still pressed.
		Assert.True(stats.GunTemp < hot - 5, stats.GunTemp + " " + hot);
		// Waits until tooHot leaves 1. Then the yellow sprite is cleared and GunTemp is 0 or
		// lower.
		for (int i = 0; i < 400 && pointer.tooHot == 1; i++) Player.Do("wait 0.1");
		Assert.Null(button.overrideSprite);
		Assert.True(stats.GunTemp <= 0);
	}

	[Fact]
	public void TheShopsGunLevelsSetDamageFireRateAndCooling()
	{
		Player.Start();
		var gun = Scene.Get<Weapon1>("weapon1");
		var pointer = Scene.Get<PrimaryPointer>("PrimaryPointer");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		// The start values are read after the saved money is loaded. Buy then skips SavedMoney,
		// because more than a second has passed.
		Hands.SavedMoney();
		var (damage, rate, cooling) = (gun.weapon1Damage, pointer.fireRate, stats.cooldownSet);
		Hands.Buy("MachineGun", "MachineGunDamage", "MachineGunFireRate", "MachineGunCooldown");
		Assert.True(gun.weapon1Damage > damage);
		Assert.True(pointer.fireRate < rate);
		Assert.True(stats.cooldownSet > cooling);
		Player.Do("click Play");
		Player.Do("wait 6");
		float full = gun.enemyTruckHealth;
		Player.Do("press Gun");
		for (int i = 0; i < 100 && gun.enemyTruckHealth == full; i++) { Player.Do(Hands.TouchToward("EnemyTruck")); Player.Do("wait 0.02"); }
		Assert.Equal(full - gun.weapon1Damage, gun.enemyTruckHealth, 3);
	}
}
