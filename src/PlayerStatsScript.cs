/*
 * Tracks the player aircraft's health, fuel, gun heat, rockets and bombs, and sends each change to
 * an IndicatorScript on the indicators object, mostly as a percentage. Fuel drain and gun cooling
 * run as timed repeats set up with Invoke and InvokeRepeating. Hits, shots and bomb-door changes
 * come in as calls from other scripts. Each damage method lowers health, pins it at zero and calls
 * ShotDown, which runs the crash sequence once behind the CanBeShotDown latch. Start resets every
 * counter and damage value, so the order of setter calls relative to Start matters.
 */
using System;
using Boo;
using UnityEngine;
using Boo.Lang;
using UnityEngine.UI;

[System.Serializable]
public class PlayerStatsScript : MonoBehaviour
{
	public GameObject indicators;
	/// <summary>
	/// Its transform supplies the altitude used in FuelConsume and the position where ShotDown
	/// spawns the explosion.
	/// </summary>
	public GameObject Letalo;
	public GameObject SecondaryPointer;
	/// <summary>
	/// Current hit points; Start fills it from FullHealth, and every damage method pins it at zero
	/// once it reaches or passes zero.
	/// </summary>
	public float health;
	public float FullHealth = 30;
	public float EnemyPlaneDamage;
	public float EnemyTruckDamage;
	public float EnemyWhiteTruckDamage;
	public float EnemyZeppelinTurretDamage;
	public float EnemyFlakCannonDamage;
	public float EnemyZeppelinRocketDamage;
	public float FullFuel = 30;
	public float fuel;
	public float FuelConsumption;
	public float FuelConsumptionStart = 0.05f;
	/// <summary>
	/// Heat taken off GunTemp on each CoolingDown tick; normally equal to cooldownSet, lowered
	/// after an overheat.
	/// </summary>
	public float Cooldown = 0.25f;
	public float cooldownSet = 0.25f;
	public float GunTempRise = 10;
	/// <summary>
	/// Gun heat capped at 100; cooling can leave it slightly below zero because the last tick is
	/// not clamped.
	/// </summary>
	public float GunTemp;
	public float RocketMax = 4;
	/// <summary>
	/// Rockets remaining as a count; RocketLeft below holds the same as a percentage of RocketMax.
	/// </summary>
	public float rocketLeft;
	public float RocketLeft;
	public float BombMax = 2;
	/// <summary>
	/// Bombs remaining as a count; BombLeft below is the percentage of BombMax.
	/// </summary>
	public float bombLeft;
	public float BombLeft;
	public GameObject OutOfFuelPointer;
	/// <summary>
	/// 1 while the bomb door is open, 0 when closed; read by FuelConsume on every tick.
	/// </summary>
	public int bombDoorOpen;
	public GameObject primaryPointer;
	public int OnlyOnce;
	/// <summary>
	/// 0 until ShotDown has run once, then 1 so the crash sequence is not repeated.
	/// </summary>
	public int CanBeShotDown;
	public GameObject MainCamera;
	public GameObject explosion;
	public float BombDamage;
	public float EnemyPlaneBodyDamage = 50;
	public float EnemyTruckBodyDamage = 100;
	public float EnemyWhiteTruckBodyDamage = 300;
	public float EnemyFlakCannonBodyDamage = 200;
	/// <summary>
	/// Health as a percentage, computed only in Start.
	/// </summary>
	public float Health;
	public GameObject CanvasControl;
	/// <summary>
	/// Latch so the low-fuel sound plays once; Start resets it to 0.
	/// </summary>
	public int LowFuel;
	public AudioSource LowFuelAudioSource;
	/// <summary>
	/// Set to 1 by stopFuel; FuelConsume plays the low-fuel sound only after that.
	/// </summary>
	public int SafetyCheck;
	
	public virtual void Awake()
	{
		// Start runs after Awake, so this fires about five seconds after Start schedules
		// FuelConsume, and stopFuel cancels any FuelConsume repeats pending at that moment.
		Invoke("stopFuel", 5);
		return;
	}
	
	public virtual void stopFuel()
	{
		CancelInvoke("FuelConsume");
		SafetyCheck = 1;
		return;
	}
	
	public virtual void Start()
	{
		LowFuel = 0;
		CancelInvoke("CoolingDown");
		GunTemp = 0;
		health = FullHealth;
		fuel = FullFuel;
		rocketLeft = RocketMax;
		bombLeft = BombMax;
		// These assignments overwrite values from the inspector or from LevelUpgrade calls made
		// before Start.
		EnemyPlaneDamage = 2;
		EnemyTruckDamage = 3;
		EnemyZeppelinTurretDamage = 5;
		EnemyFlakCannonDamage = 30;
		EnemyWhiteTruckDamage = 100;
		EnemyZeppelinRocketDamage = 50;
		FuelConsumption = 0.05f;
		CancelInvoke("FuelConsume");
		// Fuel drains every 0.1 s, starting one second in; the cancel just above keeps a second
		// repeat from stacking.
		InvokeRepeating("FuelConsume", 1, 0.1f);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).GunTempAmount(GunTemp);
		Health = health / FullHealth * 100;
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(Health);
		OnlyOnce = 0;
		CanBeShotDown = 0;
		BombDamage = 100;
		EnemyPlaneBodyDamage = 50;
		EnemyTruckBodyDamage = 100;
		EnemyWhiteTruckBodyDamage = 300;
		EnemyFlakCannonBodyDamage = 200;
		// The refill two seconds later uses whatever RocketMax and BombMax hold at that time.
		Invoke("BombsRocketsSet", 2);
		return;
	}
	
	public virtual void BombsRocketsSet()
	{
		rocketLeft = RocketMax;
		bombLeft = BombMax;
		RocketLeft = rocketLeft / RocketMax * 100;
		BombLeft = bombLeft / BombMax * 100;
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).RocketAmount(RocketLeft, rocketLeft);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).BombAmount(BombLeft, bombLeft);
		return;
	}
	
	public virtual void HealthSet( object HealthLevel )
	{
		// Unboxes the argument to a float through the Boo runtime; current health is not changed
		// here, Start copies FullHealth into it.
		FullHealth = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(HealthLevel);
		return;
	}
	
	public virtual void GunTempSet( float FireHeatLevel )
	{
		GunTempRise = FireHeatLevel;
		return;
	}
	
	public virtual void GunFired()
	{
		CancelInvoke("CoolingDown");
		// Restarting the repeat on each shot keeps a single cooling loop of 0.01 s ticks running.
		InvokeRepeating("CoolingDown", 0.001f, 0.01f);
		GunTemp = GunTemp + GunTempRise;
		if (GunTemp >= 100)
		{
			GunTemp = 100;
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).TooHot();
			// After an overheat each tick removes less heat: with cooldownSet 0.25 this is 0.125,
			// so draining 100 takes 800 ticks instead of 400.
			Cooldown = 0.1f + cooldownSet / 10;
		}
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).GunTempAmount(GunTemp);
		return;
	}
	
	public virtual void CooldownSet( float FireCooldownLevel )
	{
		cooldownSet = FireCooldownLevel;
		Cooldown = cooldownSet;
		return;
	}
	
	public virtual void CoolingDown()
	{
		GunTemp -= Cooldown;
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).GunTempAmount(GunTemp);
		// When the heat is gone the loop stops, the overheat state is cleared and the normal rate
		// restored; NotTooHot is called here even when no overheat happened.
		if (GunTemp <= 0)
		{
			CancelInvoke("CoolingDown");
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).NotTooHot();
			Cooldown = cooldownSet;
		}
		return;
	}
	
	public virtual void RocketAmountSet( object RocketAmountLevel )
	{
		// Changes the cap and refills the count, but the indicator is updated only by the next
		// BombsRocketsSet or RocketFired.
		RocketMax = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(RocketAmountLevel);
		rocketLeft = RocketMax;
		return;
	}
	
	public virtual void RocketFired()
	{
		rocketLeft -= 1;
		RocketLeft = rocketLeft / RocketMax * 100;
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).RocketAmount(RocketLeft, rocketLeft);
		if (rocketLeft <= 0)
		{
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).OutOfRocket();
		}
		// With RocketMax 4, the third shot leaves 1 rocket at 25% and triggers LastRocket; the
		// fourth leaves 0 and triggers OutOfRocket.
		if (rocketLeft == 1)
		{
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).LastRocket();
		}
		return;
	}
	
	public virtual void BombAmountSet( object BombAmountLevel )
	{
		BombMax = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(BombAmountLevel);
		bombLeft = BombMax;
		return;
	}
	
	public virtual void BombFired()
	{
		bombLeft -= 1;
		BombLeft = bombLeft / BombMax * 100;
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).BombAmount(BombLeft, bombLeft);
		// Tests the percentage rather than the count; with a positive BombMax both reach zero
		// together.
		if (BombLeft <= 0)
		{
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).OutOfBomb();
		}
		return;
	}
	
	public virtual void FuelConsumptionLevelSet( object FuelConsumptionLevel )
	{
		FuelConsumptionStart = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(FuelConsumptionLevel);
		return;
	}
	
	public virtual void FuelConsume()
	{
		// The rate restarts from the base each tick so the multipliers below do not compound.
		FuelConsumption = FuelConsumptionStart;
		if (Letalo.transform.position.y >= 15)
		{
			// Above height 15 the burn grows by half the base per unit: at y = 17 it is 1 + 2 ×
			// 0.5 = 2 times the base.
			FuelConsumption *= (1 + (Letalo.transform.position.y - 15) * 0.5f);
		}
		if (bombDoorOpen == 1)
		{
			FuelConsumption *= 2;
		}
		fuel -= FuelConsumption;
		// Only a strictly negative level ends the drain; the tank is then pinned at zero and the
		// repeat stopped.
		if (fuel < 0)
		{
			((OutOfFuelPointerScript)OutOfFuelPointer.GetComponent(typeof(OutOfFuelPointerScript))).OutOfFuel();
			fuel = 0;
			CancelInvoke("FuelConsume");
		}
		float fuelPercent =  (fuel / FullFuel * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).FuelAmount(fuelPercent);
		// With FullFuel 30 the sound plays once fuel falls to 1.5 or less; LowFuel keeps it from
		// repeating.
		if (  (  (LowFuel == 0) && (fuelPercent <= 5) )  && (SafetyCheck == 1) )
		{
			LowFuelAudioSource.Play();
			Debug.Log("Play");
			LowFuel = 1;
		}
		return;
	}
	
	/// <summary>
	/// Each hit method follows the same steps: subtract damage, call ShotDown and pin health at
	/// zero if it reached zero, then send the new percentage to the indicator.
	/// </summary>
	public virtual void EnemyTruckHit()
	{
		health -= EnemyTruckDamage;
		if (health <= 0)
		{
			ShotDown();
			health = 0;
		}
		float healthPercent =  (health / FullHealth * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		return;
	}
	
	public virtual void EnemyTruckBodyHit()
	{
		// Body collisions scale the stored value: the Start value of 100 gives 500 damage.
		health -= EnemyTruckBodyDamage * 5;
		if (health <= 0)
		{
			ShotDown();
			health = 0;
		}
		float healthPercent =  (health / FullHealth * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		return;
	}
	
	public virtual void EnemyZeppelinHit()
	{
		health -= EnemyZeppelinTurretDamage;
		if (health <= 0)
		{
			ShotDown();
			health = 0;
		}
		float healthPercent =  (health / FullHealth * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		return;
	}
	
	public virtual void BombDamageSet( object BombDamageLevel )
	{
		BombDamage = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(BombDamageLevel);
		return;
	}
	
	public virtual void BombProximity( float distanceLetalo )
	{
		float distance = distanceLetalo;
		if (distance < 7)
		{
			// Damage falls off linearly over 7 units: at distance 3.5 the plane takes half of
			// BombDamage, 50 with the Start value; at 7 or more nothing changes and the indicator
			// is not updated.
			health -= (7 - distance) / 7 * BombDamage;
			if (health <= 0)
			{
				ShotDown();
				health = 0;
			}
			float healthPercent =  (health / FullHealth * 100);
			((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		}
		return;
	}
	
	public virtual void EnemyZeppelinRocketHit( float distanceToPlaneWhenDestroyed )
	{
		float distance = distanceToPlaneWhenDestroyed;
		if (distance < 3)
		{
			// Same falloff over 3 units: at distance 1.5 the plane takes 25 of the Start value 50.
			health -= (3 - distance) / 3 * EnemyZeppelinRocketDamage;
			if (health <= 0)
			{
				ShotDown();
				health = 0;
			}
			float healthPercent =  (health / FullHealth * 100);
			((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		}
		return;
	}
	
	public virtual void EnemyPlaneHit()
	{
		health -= EnemyPlaneDamage;
		if (health <= 0)
		{
			ShotDown();
			health = 0;
		}
		float healthPercent =  (health / FullHealth * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		return;
	}
	
	public virtual void EnemyPlaneBodyHit()
	{
		// Multiplies the stored value by its half: the Start value 50 gives 50 × 25 = 1250, far
		// above the default FullHealth of 30.
		health -= EnemyPlaneBodyDamage * (EnemyPlaneBodyDamage / 2);
		if (health <= 0)
		{
			ShotDown();
			health = 0;
		}
		float healthPercent =  (health / FullHealth * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		return;
	}
	
	public virtual void EnemyFlakCannonHit()
	{
		health -= EnemyFlakCannonDamage;
		if (health <= 0)
		{
			ShotDown();
			health = 0;
		}
		float healthPercent =  (health / FullHealth * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		return;
	}
	
	public virtual void EnemyCityFlakCannonHit()
	{
		// Fixed damage that no upgrade method changes.
		health -= 250;
		if (health <= 0)
		{
			ShotDown();
			health = 0;
		}
		float healthPercent =  (health / FullHealth * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		return;
	}
	
	public virtual void EnemyFlakCannonBodyHit()
	{
		// Same rule as the plane body hit: the Start value 200 gives 200 × 100 = 20000.
		health -= EnemyFlakCannonBodyDamage * (EnemyFlakCannonBodyDamage / 2);
		if (health <= 0)
		{
			ShotDown();
			health = 0;
		}
		float healthPercent =  (health / FullHealth * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		return;
	}
	
	public virtual void EnemyWhiteTruckHit( float distanceToPlaneWhenDestroyed )
	{
		float distance = distanceToPlaneWhenDestroyed;
		if (distance < 3)
		{
			// At distance 0 the full EnemyWhiteTruckDamage is taken, 100 after Start.
			health -= (3 - distance) / 3 * EnemyWhiteTruckDamage;
			if (health <= 0)
			{
				ShotDown();
				health = 0;
			}
			float healthPercent =  (health / FullHealth * 100);
			((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		}
		return;
	}
	
	public virtual void EnemyWhiteTruckBodyHit()
	{
		// The Start value 300 gives 300 × 150 = 45000.
		health -= EnemyWhiteTruckBodyDamage * (EnemyWhiteTruckBodyDamage / 2);
		if (health <= 0)
		{
			ShotDown();
			health = 0;
		}
		float healthPercent =  (health / FullHealth * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		return;
	}
	
	public virtual void GooseHit()
	{
		// Fixed damage that no upgrade method changes.
		health -= 1000;
		if (health <= 0)
		{
			ShotDown();
			health = 0;
		}
		float healthPercent =  (health / FullHealth * 100);
		((IndicatorScript)indicators.GetComponent(typeof(IndicatorScript))).HealthAmount(healthPercent);
		return;
	}
	
	public virtual void ShotDown()
	{
		// Runs the crash sequence only on the first call; later hits still lower and pin health
		// but find the latch set.
		if (CanBeShotDown == 0)
		{
			UnityEngine.Object.Instantiate(explosion, Letalo.transform.position, Quaternion.identity);
			((OutOfFuelPointerScript)OutOfFuelPointer.GetComponent(typeof(OutOfFuelPointerScript))).ShotDown();
			((SecondaryPointerScript)SecondaryPointer.GetComponent(typeof(SecondaryPointerScript))).RemoveGameBehaviour();
			((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).CanvasGameplayDisabled();
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).StopShooting();
			CanBeShotDown = 1;
			((MainCameraScript)MainCamera.GetComponent(typeof(MainCameraScript))).ViewChange();
			// Stopping the drain freezes the fuel gauge and the low-fuel check after the crash.
			CancelInvoke("FuelConsume");
		}
		return;
	}
	
	public virtual void BombDoorOpen()
	{
		// FuelConsume doubles the burn while this flag is 1.
		bombDoorOpen = 1;
		return;
	}
	
	public virtual void BombDoorClosed()
	{
		bombDoorOpen = 0;
		return;
	}
	
	public virtual void FuelLevelSet( object FuelLevel )
	{
		// Only the capacity changes; Start copies it into fuel, and FuelConsume divides by it for
		// the percentage.
		FullFuel = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(FuelLevel);
		return;
	}
	
	public virtual void Enemy1LevelUpgrade( float enemyPlaneDamage, float enemyPlaneBodyDamage )
	{
		// Start reassigns these fields, so values set here last only when applied after Start.
		EnemyPlaneDamage = enemyPlaneDamage;
		EnemyPlaneBodyDamage = enemyPlaneBodyDamage;
		return;
	}
	
	public virtual void EnemyTruckLevelUpgrade( float enemyTruckDamage, float enemyTruckBodyDamage )
	{
		// The body value is multiplied by 5 in EnemyTruckBodyHit, unlike the other body hits,
		// which multiply by half the value.
		EnemyTruckDamage = enemyTruckDamage;
		EnemyTruckBodyDamage = enemyTruckBodyDamage;
	}
	
	public virtual void EnemyWhiteTruckLevelUpgrade( float enemyWhiteTruckDamage, float enemyWhiteTruckBodyDamage )
	{
		EnemyWhiteTruckDamage = enemyWhiteTruckDamage;
		EnemyWhiteTruckBodyDamage = enemyWhiteTruckBodyDamage;
	}
	
	public virtual void EnemyFlakCannonLevelUpgrade( float enemyFlakCannonDamage, float enemyFlakCannonBodyDamage )
	{
		EnemyFlakCannonDamage = enemyFlakCannonDamage;
		EnemyFlakCannonBodyDamage = enemyFlakCannonBodyDamage;
	}
	
	public virtual void EnemyZeppelinLevelUpgrade( float enemyZeppelinTurretDamage, float enemyZeppelinRocketDamage )
	{
		// The turret value is taken whole on each hit; the rocket value is scaled by distance in
		// EnemyZeppelinRocketHit.
		EnemyZeppelinTurretDamage = enemyZeppelinTurretDamage;
		EnemyZeppelinRocketDamage = enemyZeppelinRocketDamage;
	}
	
	public virtual void Main()
	{
	}
	
}
