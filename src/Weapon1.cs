/*
 * Applies the player's gun, rocket and bomb damage to a fixed roster of enemy units and buildings,
 * keeping a current and a start health value for each one in this component. Update aims a ray
 * from this object toward SecondaryPointer on the z = 11 plane. Strel fires that ray and picks the
 * target by the hit object's name, RocketHitEnemy takes a numeric target code, and BombDistance
 * takes one distance per ground target. For most targets a hit lowers health and pushes the new
 * value to that target's indicator script; a destruction notifies the target and the indicator,
 * restores the start health and plays an explosion clip. The *HealthSet and *UpgradeSet methods
 * load start values from boxed numbers, ZeppelinHealing regenerates the zeppelin after a pause,
 * and the *Ready flags gate bomb damage until the matching lowercase method re-arms them.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class Weapon1 : MonoBehaviour
{
	/// <summary>
	/// Direction of the gun ray, recomputed each frame in Update as TargetTransform minus
	/// OriginTransform. It is not normalised, and Strel passes it to Physics.Raycast without a
	/// maximum distance.
	/// </summary>
	public Vector3 SmerStrela;

	/// <summary>
	/// Update reads this object's position every frame as the aim point, and only its x and y are
	/// used.
	/// </summary>
	public GameObject SecondaryPointer;

	/// <summary>
	/// Aim point: SecondaryPointer's x and y with z fixed at 11.
	/// </summary>
	public Vector3 TargetTransform;

	/// <summary>
	/// Ray start: this object's x and y with z forced to 11. Origin and target therefore lie on one
	/// plane, and the shot direction never has a z component.
	/// </summary>
	public Vector3 OriginTransform;

	public GameObject GooseMain;

	public GameObject Goose1;

	public GameObject Goose2;

	/// <summary>
	/// The value the plane's current health returns to on every EnemyPlaneResetHealth. Both
	/// EnemyPlaneHealthSet and EnemyPlaneHealthUpgradeSet write it.
	/// </summary>
	public float EnemyPlane1HealthStart;

	/// <summary>
	/// Current plane health, lowered by gun and rocket hits. BombDistance takes no plane distance,
	/// so bombs never change it.
	/// </summary>
	public float EnemyPlane1Health;

	/// <summary>
	/// Zeppelin start health. Besides being the reset value, it is the ceiling ZeppelinHealing
	/// regenerates up to.
	/// </summary>
	public float enemyZeppelinHealthStart;

	/// <summary>
	/// Current zeppelin health. Gun and rocket hits lower it, and ZeppelinHealing raises it 1 per
	/// tick after a pause without hits.
	/// </summary>
	public float enemyZeppelinHealth;

	/// <summary>
	/// Current truck health, lowered by gun, rocket and bomb damage and restored to
	/// enemyTruckHealthStart on destruction.
	/// </summary>
	public float enemyTruckHealth;

	public float enemyTruckHealthStart;

	/// <summary>
	/// Current white truck health. It follows the same rules as the truck, with its own start value
	/// and indicator.
	/// </summary>
	public float enemyWhiteTruckHealth;

	public float enemyWhiteTruckHealthStart;

	/// <summary>
	/// Current flak cannon health. It follows the same rules, and on destruction the cannon's
	/// rotation script is told to stop via Destroy.
	/// </summary>
	public float enemyFlakCannonHealth;

	public float enemyFlakCannonHealthStart;

	public GameObject Airport;

	public GameObject Armory;

	public GameObject FuelStorage;

	public GameObject TankGarage;

	public GameObject Factory1;

	public GameObject Factory2;

	public GameObject Factory3;

	/// <summary>
	/// Each building has a matching indicator object whose script receives start values, every new
	/// health value, destruction and restart calls.
	/// </summary>
	public GameObject AirportHealthIndicator;

	public GameObject ArmoryHealthIndicator;

	public GameObject FuelStorageHealthIndicator;

	public GameObject TankGarageHealthIndicator;

	public GameObject Factory1HealthIndicator;

	public GameObject Factory2HealthIndicator;

	public GameObject Factory3HealthIndicator;

	/// <summary>
	/// Start health for the seven buildings. The matching *HealthSet method loads it, and each
	/// *ResetHealth copies it back into the current value.
	/// </summary>
	public float airportHealthStart;

	public float armoryHealthStart;

	public float fuelStorageHealthStart;

	public float tankGarageHealthStart;

	public float factory1HealthStart;

	public float factory2HealthStart;

	public float factory3HealthStart;

	/// <summary>
	/// Current building health, reduced by gun, rocket and bomb damage. Reaching zero, or a rocket
	/// or bomb hit at least as large as what remains, triggers destruction and an immediate reset
	/// to the start value.
	/// </summary>
	public float airportHealth;

	public float armoryHealth;

	public float fuelStorageHealth;

	public float tankGarageHealth;

	public float factory1Health;

	public float factory2Health;

	public float factory3Health;

	/// <summary>
	/// Ready flags for the ten ground targets, holding 1 or 0. BombDistance only damages a target
	/// whose flag is 1, and every destruction path sets it to 0. The lowercase method of the same
	/// name (flakCannonReady and so on) sets it back to 1.
	/// </summary>
	public int FlakCannonReady = 1;

	public int TruckReady = 1;

	public int WhiteTruckReady = 1;

	public int AirportReady = 1;

	public int ArmoryReady = 1;

	public int TankGarageReady = 1;

	public int FuelStorageReady = 1;

	public int Factory1Ready = 1;

	public int Factory2Ready = 1;

	public int Factory3Ready = 1;

	/// <summary>
	/// Rockets fired by Strel1 and Strel2. RocketHitEnemy also calls a *ShotDown method on both
	/// rocket scripts when a rocket destroys the plane, truck, white truck or flak cannon.
	/// </summary>
	public GameObject Rocket1;

	public GameObject Rocket2;

	public Vector3 FwdVector;

	/// <summary>
	/// A single shared flare that is moved to each gun hit point and replayed, so only the most
	/// recent impact is visible.
	/// </summary>
	public GameObject impactFlare;

	public GameObject target;

	/// <summary>
	/// Its Destroy method is called whenever an enemy unit is destroyed. Building destructions
	/// never call it.
	/// </summary>
	public GameObject CrosshairTracker;

	public GameObject Kamera;

	public Rigidbody Bullet;

	public int Streljanje;

	public GameObject RocketHolder;

	public GameObject RocketHolder1;

	/// <summary>
	/// Prefab instantiated when the gun destroys the plane, zeppelin, truck, white truck or flak
	/// cannon. Rocket and bomb destructions do not spawn it.
	/// </summary>
	public GameObject explosion;

	public GameObject EnemyTruck;

	public GameObject EnemyTruckHealthIndicator;

	public GameObject EnemyZeppelin;

	public GameObject EnemyZeppelinHealthIndicator;

	public GameObject Enemy1;

	public GameObject Enemy1HealthIndicator;

	public GameObject EnemyFlakCannon;

	public GameObject EnemyFlakCannonHealthIndicator;

	/// <summary>
	/// Parent for the flak cannon's explosion instance, so the effect stays attached to the base's
	/// transform.
	/// </summary>
	public GameObject EnemyFlakCannonBase;

	public GameObject EnemyWhiteTruck;

	public GameObject EnemyWhiteTruckHealthIndicator;

	/// <summary>
	/// Tracer line drawn from the active muzzle to the hit point. Start fetches it and gives it an
	/// additive material, and KillLine collapses it.
	/// </summary>
	public LineRenderer lineRenderer;

	/// <summary>
	/// Counts gun shots that hit something, to alternate the two muzzles: odd values fire
	/// MuzzleFlare2, even values fire MuzzleFlare1.
	/// </summary>
	public int ShotSwitch;

	public GameObject MuzzleFlare1;

	public GameObject MuzzleFlare2;

	/// <summary>
	/// Health removed per gun hit, 1 by default; FireDamageSet replaces it.
	/// </summary>
	public float weapon1Damage = 1f;

	/// <summary>
	/// Peak bomb damage, dealt in full at distance 0 and scaled linearly down to 0 at distance 12.
	/// BombDamageSet replaces it.
	/// </summary>
	public float bombDamage = 300f;

	public GameObject PlayerStats;

	/// <summary>
	/// Flat damage per rocket hit, 10 by default, with no distance falloff. RocketDamageSet
	/// replaces it.
	/// </summary>
	public float RocketDamage = 10f;

	/// <summary>
	/// Start overwrites this with the AudioSource found on this GameObject, so an inspector
	/// assignment does not last past Start.
	/// </summary>
	public AudioSource MachineGunAudio;

	/// <summary>
	/// Random.Range(0, 2) with int arguments excludes the upper bound and yields 0 or 1. The array
	/// needs at least two clips, and any after the second are never picked.
	/// </summary>
	public AudioClip[] BuildingExplosionClip;

	public AudioSource BuidlingAudioSource;

	public AudioSource RocketExplosionAudio;

	/// <summary>
	/// Index 0 plays for a hit the target survives and index 1 for a destruction, so at least two
	/// entries are required.
	/// </summary>
	public AudioClip[] RocketExplosionClip;

	/// <summary>
	/// Prepares the tracer and the gun audio and re-arms all ten ready flags before the first
	/// frame.
	/// </summary>
	public virtual void Start()
	{
		// Expects a LineRenderer on this same GameObject, because the next line dereferences the
		// result directly.
		lineRenderer = (LineRenderer)gameObject.GetComponent(typeof(LineRenderer));
		// Shader.Find resolves the shader by name at runtime, so "Particles/Additive" has to be
		// available to the build for the tracer to render with it.
		lineRenderer.material = new Material(Shader.Find("Particles/Additive"));
		// Forces every flag to 1 even if a serialized inspector value was 0, so every ground
		// target starts out bombable.
		WhiteTruckReady = 1;
		TruckReady = 1;
		FlakCannonReady = 1;
		AirportReady = 1;
		ArmoryReady = 1;
		TankGarageReady = 1;
		FuelStorageReady = 1;
		Factory1Ready = 1;
		Factory2Ready = 1;
		Factory3Ready = 1;
		// Fetched after the LineRenderer setup. Strel plays this source on every shot, so it must
		// exist before the first shot.
		MachineGunAudio = (AudioSource)gameObject.GetComponent(typeof(AudioSource));
	}

	/// <summary>
	/// Recomputes the gun ray every frame so that Strel always fires along the current aim,
	/// whenever it is called.
	/// </summary>
	public virtual void Update()
	{
		Vector3 position = ((Transform)SecondaryPointer.GetComponent(typeof(Transform))).position;
		// Both points are flattened to z = 11. For example, a pointer at (4, 2, 30) and a gun at
		// (1, 1, 5) give the direction (3, 1, 0).
		TargetTransform = new Vector3(position.x, position.y, 11f);
		OriginTransform = new Vector3(transform.position.x, transform.position.y, 11f);
		SmerStrela = TargetTransform - OriginTransform;
	}

	/// <summary>
	/// Sets both start and current airport health from a boxed number, which
	/// RuntimeServices.UnboxSingle converts to float. It passes the start value to the indicator,
	/// so the building is at full health at once.
	/// </summary>
	public virtual void AirportHealthSet(object BuildingHealth)
	{
		airportHealthStart = RuntimeServices.UnboxSingle(BuildingHealth);
		airportHealth = airportHealthStart;
		((AirportHealthIndicatorScript)AirportHealthIndicator.GetComponent(typeof(AirportHealthIndicatorScript))).AirportHealthSet(airportHealthStart);
	}

	/// <summary>
	/// Copies the start value back into current health and tells the indicator to restart. Every
	/// destruction path calls it, so the next attack begins from full health again.
	/// </summary>
	public virtual void AirportResetHealth()
	{
		airportHealth = airportHealthStart;
		((AirportHealthIndicatorScript)AirportHealthIndicator.GetComponent(typeof(AirportHealthIndicatorScript))).AirportRestart();
	}

	/// <summary>
	/// Same pattern as AirportHealthSet: start value, current value and indicator set together for
	/// the armory.
	/// </summary>
	public virtual void ArmoryHealthSet(object BuildingHealth)
	{
		armoryHealthStart = RuntimeServices.UnboxSingle(BuildingHealth);
		armoryHealth = armoryHealthStart;
		((ArmoryHealthIndicatorScript)ArmoryHealthIndicator.GetComponent(typeof(ArmoryHealthIndicatorScript))).ArmoryHealthSet(armoryHealthStart);
	}

	public virtual void ArmoryResetHealth()
	{
		armoryHealth = armoryHealthStart;
		((ArmoryHealthIndicatorScript)ArmoryHealthIndicator.GetComponent(typeof(ArmoryHealthIndicatorScript))).ArmoryRestart();
	}

	/// <summary>
	/// Loads the tank garage's start and current health together and initialises its indicator.
	/// </summary>
	public virtual void TankGarageHealthSet(object BuildingHealth)
	{
		tankGarageHealthStart = RuntimeServices.UnboxSingle(BuildingHealth);
		tankGarageHealth = tankGarageHealthStart;
		((TankGarageHealthIndicatorScript)TankGarageHealthIndicator.GetComponent(typeof(TankGarageHealthIndicatorScript))).TankGarageHealthSet(tankGarageHealthStart);
	}

	/// <summary>
	/// Restores the tank garage to its start health and restarts its indicator after a destruction.
	/// </summary>
	public virtual void TankGarageResetHealth()
	{
		tankGarageHealth = tankGarageHealthStart;
		((TankGarageHealthIndicatorScript)TankGarageHealthIndicator.GetComponent(typeof(TankGarageHealthIndicatorScript))).TankGarageRestart();
	}

	public virtual void FuelStorageHealthSet(object BuildingHealth)
	{
		fuelStorageHealthStart = RuntimeServices.UnboxSingle(BuildingHealth);
		fuelStorageHealth = fuelStorageHealthStart;
		((FuelStorageHealthIndicatorScript)FuelStorageHealthIndicator.GetComponent(typeof(FuelStorageHealthIndicatorScript))).FuelStorageHealthSet(fuelStorageHealthStart);
	}

	public virtual void FuelStorageResetHealth()
	{
		fuelStorageHealth = fuelStorageHealthStart;
		((FuelStorageHealthIndicatorScript)FuelStorageHealthIndicator.GetComponent(typeof(FuelStorageHealthIndicatorScript))).FuelStorageRestart();
	}

	/// <summary>
	/// The three factories repeat the same set and reset pair, each with its own fields and
	/// indicator script.
	/// </summary>
	public virtual void Factory1HealthSet(object BuildingHealth)
	{
		factory1HealthStart = RuntimeServices.UnboxSingle(BuildingHealth);
		factory1Health = factory1HealthStart;
		((Factory1HealthIndicatorScript)Factory1HealthIndicator.GetComponent(typeof(Factory1HealthIndicatorScript))).Factory1HealthSet(factory1HealthStart);
	}

	public virtual void Factory1ResetHealth()
	{
		factory1Health = factory1HealthStart;
		((Factory1HealthIndicatorScript)Factory1HealthIndicator.GetComponent(typeof(Factory1HealthIndicatorScript))).Factory1Restart();
	}

	public virtual void Factory2HealthSet(object BuildingHealth)
	{
		factory2HealthStart = RuntimeServices.UnboxSingle(BuildingHealth);
		factory2Health = factory2HealthStart;
		((Factory2HealthIndicatorScript)Factory2HealthIndicator.GetComponent(typeof(Factory2HealthIndicatorScript))).Factory2HealthSet(factory2HealthStart);
	}

	public virtual void Factory2ResetHealth()
	{
		factory2Health = factory2HealthStart;
		((Factory2HealthIndicatorScript)Factory2HealthIndicator.GetComponent(typeof(Factory2HealthIndicatorScript))).Factory2Restart();
	}

	public virtual void Factory3HealthSet(object BuildingHealth)
	{
		factory3HealthStart = RuntimeServices.UnboxSingle(BuildingHealth);
		factory3Health = factory3HealthStart;
		((Factory3HealthIndicatorScript)Factory3HealthIndicator.GetComponent(typeof(Factory3HealthIndicatorScript))).Factory3HealthSet(factory3HealthStart);
	}

	public virtual void Factory3ResetHealth()
	{
		factory3Health = factory3HealthStart;
		((Factory3HealthIndicatorScript)Factory3HealthIndicator.GetComponent(typeof(Factory3HealthIndicatorScript))).Factory3Restart();
	}

	/// <summary>
	/// Changes only the start value and the indicator's maximum; current health keeps its value.
	/// With start 20 and current 12, an upgrade to 30 leaves current at 12 until
	/// EnemyPlaneResetHealth makes it 30.
	/// </summary>
	public virtual void EnemyPlaneHealthUpgradeSet(object Enemy1Health)
	{
		EnemyPlane1HealthStart = RuntimeServices.UnboxSingle(Enemy1Health);
		((Enemy1HealthIndicatorScript)Enemy1HealthIndicator.GetComponent(typeof(Enemy1HealthIndicatorScript))).EnemyPlaneHealthSet(EnemyPlane1HealthStart);
	}

	/// <summary>
	/// Unlike the upgrade variant, this sets current health as well, so the plane is immediately at
	/// the new full value.
	/// </summary>
	public virtual void EnemyPlaneHealthSet(object Enemy1Health)
	{
		EnemyPlane1HealthStart = RuntimeServices.UnboxSingle(Enemy1Health);
		EnemyPlane1Health = EnemyPlane1HealthStart;
		((Enemy1HealthIndicatorScript)Enemy1HealthIndicator.GetComponent(typeof(Enemy1HealthIndicatorScript))).EnemyPlaneHealthSet(EnemyPlane1HealthStart);
	}

	/// <summary>
	/// Called after the plane is shot down by gun or rocket, so the next encounter starts at
	/// EnemyPlane1HealthStart.
	/// </summary>
	public virtual void EnemyPlaneResetHealth()
	{
		EnemyPlane1Health = EnemyPlane1HealthStart;
		((Enemy1HealthIndicatorScript)Enemy1HealthIndicator.GetComponent(typeof(Enemy1HealthIndicatorScript))).Enemy1Restart();
	}

	/// <summary>
	/// Only the start value changes here. Because ZeppelinHealing heals up to the start value,
	/// raising it also lets a damaged zeppelin regenerate toward the new, higher ceiling.
	/// </summary>
	public virtual void EnemyZeppelinHealthUpgradeSet(object EnemyZeppelinHealth)
	{
		enemyZeppelinHealthStart = RuntimeServices.UnboxSingle(EnemyZeppelinHealth);
		((EnemyZeppelinHealthIndicatorScript)EnemyZeppelinHealthIndicator.GetComponent(typeof(EnemyZeppelinHealthIndicatorScript))).EnemyZeppelinHealthSet(enemyZeppelinHealthStart);
	}

	/// <summary>
	/// Sets both zeppelin values and the indicator in one step, so the zeppelin begins at full
	/// health.
	/// </summary>
	public virtual void EnemyZeppelinHealthSet(object EnemyZeppelinHealth)
	{
		enemyZeppelinHealthStart = RuntimeServices.UnboxSingle(EnemyZeppelinHealth);
		enemyZeppelinHealth = enemyZeppelinHealthStart;
		((EnemyZeppelinHealthIndicatorScript)EnemyZeppelinHealthIndicator.GetComponent(typeof(EnemyZeppelinHealthIndicatorScript))).EnemyZeppelinHealthSet(enemyZeppelinHealthStart);
	}

	public virtual void EnemyZeppelinResetHealth()
	{
		enemyZeppelinHealth = enemyZeppelinHealthStart;
		((EnemyZeppelinHealthIndicatorScript)EnemyZeppelinHealthIndicator.GetComponent(typeof(EnemyZeppelinHealthIndicatorScript))).EnemyZeppelinRestart();
	}

	/// <summary>
	/// Upgrade for the truck's start value only. Current health keeps its value until
	/// EnemyTruckResetHealth runs after the next destruction.
	/// </summary>
	public virtual void EnemyTruckHealthUpgradeSet(object EnemyTruckHealth)
	{
		enemyTruckHealthStart = RuntimeServices.UnboxSingle(EnemyTruckHealth);
		((EnemyTruckHealthIndicatorScript)EnemyTruckHealthIndicator.GetComponent(typeof(EnemyTruckHealthIndicatorScript))).EnemyTruckHealthSet(enemyTruckHealthStart);
	}

	public virtual void EnemyTruckHealthSet(object EnemyTruckHealth)
	{
		enemyTruckHealthStart = RuntimeServices.UnboxSingle(EnemyTruckHealth);
		enemyTruckHealth = enemyTruckHealthStart;
		((EnemyTruckHealthIndicatorScript)EnemyTruckHealthIndicator.GetComponent(typeof(EnemyTruckHealthIndicatorScript))).EnemyTruckHealthSet(enemyTruckHealthStart);
	}

	public virtual void EnemyTruckResetHealth()
	{
		enemyTruckHealth = enemyTruckHealthStart;
		((EnemyTruckHealthIndicatorScript)EnemyTruckHealthIndicator.GetComponent(typeof(EnemyTruckHealthIndicatorScript))).EnemyTruckRestart();
	}

	/// <summary>
	/// White truck upgrade: the start value and the indicator change, and current health keeps its
	/// value.
	/// </summary>
	public virtual void EnemyWhiteTruckHealthUpgradeSet(object EnemyWhiteTruckHealth)
	{
		enemyWhiteTruckHealthStart = RuntimeServices.UnboxSingle(EnemyWhiteTruckHealth);
		((EnemyWhiteTruckHealthIndicatorScript)EnemyWhiteTruckHealthIndicator.GetComponent(typeof(EnemyWhiteTruckHealthIndicatorScript))).EnemyWhiteTruckHealthSet(enemyWhiteTruckHealthStart);
	}

	public virtual void EnemyWhiteTruckHealthSet(object EnemyWhiteTruckHealth)
	{
		enemyWhiteTruckHealthStart = RuntimeServices.UnboxSingle(EnemyWhiteTruckHealth);
		enemyWhiteTruckHealth = enemyWhiteTruckHealthStart;
		((EnemyWhiteTruckHealthIndicatorScript)EnemyWhiteTruckHealthIndicator.GetComponent(typeof(EnemyWhiteTruckHealthIndicatorScript))).EnemyWhiteTruckHealthSet(enemyWhiteTruckHealthStart);
	}

	public virtual void EnemyWhiteTruckResetHealth()
	{
		enemyWhiteTruckHealth = enemyWhiteTruckHealthStart;
		((EnemyWhiteTruckHealthIndicatorScript)EnemyWhiteTruckHealthIndicator.GetComponent(typeof(EnemyWhiteTruckHealthIndicatorScript))).EnemyWhiteTruckRestart();
	}

	/// <summary>
	/// Flak cannon upgrade, with the same split as the other *UpgradeSet methods.
	/// </summary>
	public virtual void EnemyFlakCannonHealthUpgradeSet(object EnemyFlakCannonHealth)
	{
		enemyFlakCannonHealthStart = RuntimeServices.UnboxSingle(EnemyFlakCannonHealth);
		((EnemyFlakCannonHealthIndicatorScript)EnemyFlakCannonHealthIndicator.GetComponent(typeof(EnemyFlakCannonHealthIndicatorScript))).EnemyFlakCannonHealthSet(enemyFlakCannonHealthStart);
	}

	public virtual void EnemyFlakCannonHealthSet(object EnemyFlakCannonHealth)
	{
		enemyFlakCannonHealthStart = RuntimeServices.UnboxSingle(EnemyFlakCannonHealth);
		enemyFlakCannonHealth = enemyFlakCannonHealthStart;
		((EnemyFlakCannonHealthIndicatorScript)EnemyFlakCannonHealthIndicator.GetComponent(typeof(EnemyFlakCannonHealthIndicatorScript))).EnemyFlakCannonHealthSet(enemyFlakCannonHealthStart);
	}

	public virtual void EnemyFlakCannonResetHealth()
	{
		enemyFlakCannonHealth = enemyFlakCannonHealthStart;
		((EnemyFlakCannonHealthIndicatorScript)EnemyFlakCannonHealthIndicator.GetComponent(typeof(EnemyFlakCannonHealthIndicatorScript))).EnemyFlakCannonRestart();
	}

	/// <summary>
	/// Fires one gun shot. Player stats, the tracer timer and the gun sound run on every call;
	/// muzzle flashes, the tracer position and damage run only when the ray hits a collider.
	/// </summary>
	public virtual void Strel()
	{
		((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).GunFired();
		// Schedules KillLine 0.05 s later to erase the tracer. It is scheduled on every shot,
		// whether or not the ray hits.
		Invoke("KillLine", 0.05f);
		MachineGunAudio.Play();
		RaycastHit hit;
		// No maximum distance is passed, so the ray stops at the first collider anywhere along
		// SmerStrela from OriginTransform.
		if (Physics.Raycast(OriginTransform, SmerStrela, out hit))
		{
			// Example: the first hit makes ShotSwitch 1, which is odd, so MuzzleFlare2 fires; the
			// second hit makes it 2 and MuzzleFlare1 fires.
			ShotSwitch++;
			if (ShotSwitch % 2 == 0)
			{
				((Animation)MuzzleFlare1.GetComponent(typeof(Animation))).Play();
				// The tracer starts at the muzzle rather than at OriginTransform, so the drawn
				// line and the actual ray can have different start points.
				lineRenderer.SetPosition(0, ((Transform)MuzzleFlare1.GetComponent(typeof(Transform))).position);
				lineRenderer.SetPosition(1, hit.point);
			}
			if (ShotSwitch % 2 != 0)
			{
				((Animation)MuzzleFlare2.GetComponent(typeof(Animation))).Play();
				lineRenderer.SetPosition(0, ((Transform)MuzzleFlare2.GetComponent(typeof(Transform))).position);
				lineRenderer.SetPosition(1, hit.point);
			}
			// Targets are recognised only by the exact name of the hit transform. Renaming a scene
			// object means none of the branches below match it.
			Debug.Log(hit.transform.name);
			// Ground hits only move and replay the impact flare; no health is changed.
			if (hit.transform.name == "grass")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
			}
			// Each named-target branch moves the flare to the hit point, subtracts weapon1Damage
			// and sends the new value to that target's indicator.
			if (hit.transform.name == "Airport")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				// Example: with health 50 and weapon1Damage 1, one hit leaves 49, and the fiftieth
				// hit reaches 0.
				airportHealth -= weapon1Damage;
				((AirportHealthIndicatorScript)AirportHealthIndicator.GetComponent(typeof(AirportHealthIndicatorScript))).AirportWeapon1Hit(airportHealth);
			}
			// At zero or below, the airport and its indicator are told it is destroyed, health
			// returns to the start value, the ready flag is cleared and one of the two building
			// clips plays.
			if (!(airportHealth > 0f))
			{
				((AirportScript)Airport.GetComponent(typeof(AirportScript))).Destroyed();
				((AirportHealthIndicatorScript)AirportHealthIndicator.GetComponent(typeof(AirportHealthIndicatorScript))).AirportDestroyed();
				// Resetting at once lifts health back above zero when the start value is positive,
				// so later shots do not repeat this destruction until the airport has been worn
				// down again.
				AirportResetHealth();
				AirportReady = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			// The armory repeats the airport's hit-then-destroy pattern with its own fields,
			// scripts and indicator.
			if (hit.transform.name == "Armory")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				armoryHealth -= weapon1Damage;
				((ArmoryHealthIndicatorScript)ArmoryHealthIndicator.GetComponent(typeof(ArmoryHealthIndicatorScript))).ArmoryWeapon1Hit(armoryHealth);
			}
			if (!(armoryHealth > 0f))
			{
				((ArmoryScript)Armory.GetComponent(typeof(ArmoryScript))).Destroyed();
				((ArmoryHealthIndicatorScript)ArmoryHealthIndicator.GetComponent(typeof(ArmoryHealthIndicatorScript))).ArmoryDestroyed();
				ArmoryResetHealth();
				ArmoryReady = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			// Tank garage hits and destruction follow the same pattern as the airport.
			if (hit.transform.name == "TankGarage")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				tankGarageHealth -= weapon1Damage;
				((TankGarageHealthIndicatorScript)TankGarageHealthIndicator.GetComponent(typeof(TankGarageHealthIndicatorScript))).TankGarageWeapon1Hit(tankGarageHealth);
			}
			if (!(tankGarageHealth > 0f))
			{
				((TankGarageScript)TankGarage.GetComponent(typeof(TankGarageScript))).Destroyed();
				((TankGarageHealthIndicatorScript)TankGarageHealthIndicator.GetComponent(typeof(TankGarageHealthIndicatorScript))).TankGarageDestroyed();
				TankGarageResetHealth();
				TankGarageReady = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			// Fuel storage hits and destruction follow the same pattern as the airport.
			if (hit.transform.name == "FuelStorage")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				fuelStorageHealth -= weapon1Damage;
				((FuelStorageHealthIndicatorScript)FuelStorageHealthIndicator.GetComponent(typeof(FuelStorageHealthIndicatorScript))).FuelStorageWeapon1Hit(fuelStorageHealth);
			}
			if (!(fuelStorageHealth > 0f))
			{
				((FuelStorageScript)FuelStorage.GetComponent(typeof(FuelStorageScript))).Destroyed();
				((FuelStorageHealthIndicatorScript)FuelStorageHealthIndicator.GetComponent(typeof(FuelStorageHealthIndicatorScript))).FuelStorageDestroyed();
				FuelStorageResetHealth();
				FuelStorageReady = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			// The three factories follow the same pattern, each checked by its own exact name.
			if (hit.transform.name == "Factory1")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				factory1Health -= weapon1Damage;
				((Factory1HealthIndicatorScript)Factory1HealthIndicator.GetComponent(typeof(Factory1HealthIndicatorScript))).Factory1Weapon1Hit(factory1Health);
			}
			if (!(factory1Health > 0f))
			{
				((Factory1Script)Factory1.GetComponent(typeof(Factory1Script))).Destroyed();
				((Factory1HealthIndicatorScript)Factory1HealthIndicator.GetComponent(typeof(Factory1HealthIndicatorScript))).Factory1Destroyed();
				Factory1ResetHealth();
				Factory1Ready = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			if (hit.transform.name == "Factory2")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				factory2Health -= weapon1Damage;
				((Factory2HealthIndicatorScript)Factory2HealthIndicator.GetComponent(typeof(Factory2HealthIndicatorScript))).Factory2Weapon1Hit(factory2Health);
			}
			if (!(factory2Health > 0f))
			{
				((Factory2Script)Factory2.GetComponent(typeof(Factory2Script))).Destroyed();
				((Factory2HealthIndicatorScript)Factory2HealthIndicator.GetComponent(typeof(Factory2HealthIndicatorScript))).Factory2Destroyed();
				Factory2ResetHealth();
				Factory2Ready = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			if (hit.transform.name == "Factory3")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				factory3Health -= weapon1Damage;
				((Factory3HealthIndicatorScript)Factory3HealthIndicator.GetComponent(typeof(Factory3HealthIndicatorScript))).Factory3Weapon1Hit(factory3Health);
			}
			if (!(factory3Health > 0f))
			{
				((Factory3Script)Factory3.GetComponent(typeof(Factory3Script))).Destroyed();
				((Factory3HealthIndicatorScript)Factory3HealthIndicator.GetComponent(typeof(Factory3HealthIndicatorScript))).Factory3Destroyed();
				Factory3ResetHealth();
				Factory3Ready = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			// A gun hit on the plane lowers EnemyPlane1Health and updates its indicator.
			if (hit.transform.name == "Enemy1")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				EnemyPlane1Health -= weapon1Damage;
				((Enemy1HealthIndicatorScript)Enemy1HealthIndicator.GetComponent(typeof(Enemy1HealthIndicatorScript))).Enemy1Weapon1Hit(EnemyPlane1Health);
			}
			// A downed plane also clears the crosshair tracker and spawns the explosion prefab at
			// the hit point. The plane has no ready flag because bombs never target it.
			if (!(EnemyPlane1Health > 0f))
			{
				((Enemy1Script)Enemy1.GetComponent(typeof(Enemy1Script))).Shotdown();
				((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
				((Enemy1HealthIndicatorScript)Enemy1HealthIndicator.GetComponent(typeof(Enemy1HealthIndicatorScript))).Enemy1Destroyed();
				Object.Instantiate(explosion, hit.point, Quaternion.identity);
				EnemyPlaneResetHealth();
			}
			// Each zeppelin hit cancels any healing in progress and starts it again: 5 s after the
			// latest hit, ZeppelinHealing begins to run every 0.2 s.
			if (hit.transform.name == "EnemyZeppelin")
			{
				// Cancelling first keeps repeated hits from stacking several InvokeRepeating
				// schedules, which would each add health.
				CancelInvoke("ZeppelinHealing");
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				enemyZeppelinHealth -= weapon1Damage;
				((EnemyZeppelinHealthIndicatorScript)EnemyZeppelinHealthIndicator.GetComponent(typeof(EnemyZeppelinHealthIndicatorScript))).EnemyZeppelinWeapon1Hit(enemyZeppelinHealth);
				InvokeRepeating("ZeppelinHealing", 5f, 0.2f);
			}
			// Destruction stops the healing schedule before health is restored, so no ticks keep
			// running for a zeppelin that is gone.
			if (!(enemyZeppelinHealth > 0f))
			{
				CancelInvoke("ZeppelinHealing");
				((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
				// hit is a local RaycastHit struct, so moving its point only changes where the
				// explosion spawns: 1 unit right and 0.5 down. For example, (10, 4, z) becomes
				// (11, 3.5, z).
				Vector3 shiftedPoint = hit.point;
				shiftedPoint.x = hit.point.x + 1f;
				hit.point = shiftedPoint;
				Vector3 loweredPoint = hit.point;
				loweredPoint.y = hit.point.y - 0.5f;
				hit.point = loweredPoint;
				Object.Instantiate(explosion, hit.point, Quaternion.identity);
				EnemyZeppelinResetHealth();
				((enemyZeppelinScript)EnemyZeppelin.GetComponent(typeof(enemyZeppelinScript))).EnemyZeppelinDestroy();
				((EnemyZeppelinHealthIndicatorScript)EnemyZeppelinHealthIndicator.GetComponent(typeof(EnemyZeppelinHealthIndicatorScript))).EnemyZeppelinDestroyed();
				// Clip 1 is the destruction sound. Pitch is not assigned on this path, so it keeps
				// the value the last rocket sound set.
				RocketExplosionAudio.clip = RocketExplosionClip[1];
				RocketExplosionAudio.Play();
			}
			if (hit.transform.name == "EnemyTruck")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				enemyTruckHealth -= weapon1Damage;
				((EnemyTruckHealthIndicatorScript)EnemyTruckHealthIndicator.GetComponent(typeof(EnemyTruckHealthIndicatorScript))).EnemyTruckWeapon1Hit(enemyTruckHealth);
			}
			// Truck destruction also halts the truck through StopTheTruck and clears TruckReady,
			// so bombs skip it until truckReady is called.
			if (!(enemyTruckHealth > 0f))
			{
				((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
				Vector3 shiftedPoint = hit.point;
				shiftedPoint.x = hit.point.x + 1f;
				hit.point = shiftedPoint;
				Vector3 loweredPoint = hit.point;
				loweredPoint.y = hit.point.y - 0.5f;
				hit.point = loweredPoint;
				Object.Instantiate(explosion, hit.point, Quaternion.identity);
				EnemyTruckResetHealth();
				((GroundEnemy1Script)EnemyTruck.GetComponent(typeof(GroundEnemy1Script))).StopTheTruck();
				((EnemyTruckHealthIndicatorScript)EnemyTruckHealthIndicator.GetComponent(typeof(EnemyTruckHealthIndicatorScript))).EnemyTruckDestroyed();
				TruckReady = 0;
				RocketExplosionAudio.clip = RocketExplosionClip[1];
				RocketExplosionAudio.Play();
			}
			// The white truck's flare point is moved 0.5 to the right before use. If the same shot
			// also destroys it, the block below adds 1 more, so the explosion lands 1.5 right and
			// 0.5 below the raw hit.
			if (hit.transform.name == "EnemyWhiteTruck")
			{
				Vector3 shiftedPoint = hit.point;
				shiftedPoint.x = hit.point.x + 0.5f;
				hit.point = shiftedPoint;
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				enemyWhiteTruckHealth -= weapon1Damage;
				((EnemyWhiteTruckHealthIndicatorScript)EnemyWhiteTruckHealthIndicator.GetComponent(typeof(EnemyWhiteTruckHealthIndicatorScript))).EnemyWhiteTruckWeapon1Hit(enemyWhiteTruckHealth);
			}
			// Destruction mirrors the truck's: crosshair cleared, explosion spawned, health reset,
			// truck stopped and WhiteTruckReady cleared.
			if (!(enemyWhiteTruckHealth > 0f))
			{
				((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
				Vector3 shiftedPoint = hit.point;
				shiftedPoint.x = hit.point.x + 1f;
				hit.point = shiftedPoint;
				Vector3 loweredPoint = hit.point;
				loweredPoint.y = hit.point.y - 0.5f;
				hit.point = loweredPoint;
				Object.Instantiate(explosion, hit.point, Quaternion.identity);
				EnemyWhiteTruckResetHealth();
				((EnemyWhiteTruckScript)EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckScript))).StopTheTruck();
				((EnemyWhiteTruckHealthIndicatorScript)EnemyWhiteTruckHealthIndicator.GetComponent(typeof(EnemyWhiteTruckHealthIndicatorScript))).EnemyWhiteTruckDestroyed();
				WhiteTruckReady = 0;
				RocketExplosionAudio.clip = RocketExplosionClip[1];
				RocketExplosionAudio.Play();
			}
			// A gun hit on the flak cannon lowers its health and updates its indicator without any
			// point offset.
			if (hit.transform.name == "EnemyFlakCannon")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				enemyFlakCannonHealth -= weapon1Damage;
				((EnemyFlakCannonHealthIndicatorScript)EnemyFlakCannonHealthIndicator.GetComponent(typeof(EnemyFlakCannonHealthIndicatorScript))).EnemyFlakCannonWeapon1Hit(enemyFlakCannonHealth);
			}
			if (!(enemyFlakCannonHealth > 0f))
			{
				((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
				// The flak cannon's explosion is offset 0.2 right and 0.5 down, a smaller
				// horizontal shift than the trucks and the zeppelin use.
				Vector3 shiftedPoint = hit.point;
				shiftedPoint.x = hit.point.x + 0.2f;
				hit.point = shiftedPoint;
				Vector3 loweredPoint = hit.point;
				loweredPoint.y = hit.point.y - 0.5f;
				hit.point = loweredPoint;
				// The prefab's Transform is instantiated, so the returned Transform can be
				// parented to the cannon base on the next line.
				Transform explosionTransform = (Transform)Object.Instantiate(explosion.transform, hit.point, Quaternion.identity);
				explosionTransform.parent = (Transform)EnemyFlakCannonBase.GetComponent(typeof(Transform));
				((EnemyFlakCannonRotationScript)EnemyFlakCannon.GetComponent(typeof(EnemyFlakCannonRotationScript))).Destroy();
				EnemyFlakCannonResetHealth();
				((EnemyFlakCannonHealthIndicatorScript)EnemyFlakCannonHealthIndicator.GetComponent(typeof(EnemyFlakCannonHealthIndicatorScript))).EnemyFlakCannonDestroyed();
				// Cleared so that BombDistance ignores the destroyed cannon until flakCannonReady
				// runs.
				FlakCannonReady = 0;
				RocketExplosionAudio.clip = RocketExplosionClip[1];
				RocketExplosionAudio.Play();
			}
			// The geese have no health field and no destruction check in this class. Each hit only
			// shows the flare and calls that goose script's Hit.
			if (hit.transform.name == "GooseMain")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				((GooseMainScript)GooseMain.GetComponent(typeof(GooseMainScript))).Hit();
			}
			if (hit.transform.name == "Goose1")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				((Goose1MainScript)Goose1.GetComponent(typeof(Goose1MainScript))).Hit();
			}
			if (hit.transform.name == "Goose2")
			{
				((Transform)impactFlare.GetComponent(typeof(Transform))).position = hit.point;
				((Animation)impactFlare.GetComponent(typeof(Animation))).Play();
				((Goose2MainScript)Goose2.GetComponent(typeof(Goose2MainScript))).Hit();
			}
		}
	}

	/// <summary>
	/// Erases the tracer by collapsing both ends to the world origin. The LineRenderer stays
	/// enabled but has zero length.
	/// </summary>
	public virtual void KillLine()
	{
		lineRenderer.SetPosition(0, new Vector3(0f, 0f, 0f));
		lineRenderer.SetPosition(1, new Vector3(0f, 0f, 0f));
	}

	/// <summary>
	/// Replaces the flat rocket damage with a boxed number unboxed to float; later rocket hits use
	/// the new value.
	/// </summary>
	public virtual void RocketDamageSet(object RocketDamageLevel)
	{
		RocketDamage = RuntimeServices.UnboxSingle(RocketDamageLevel);
	}

	/// <summary>
	/// Applies one rocket hit to the target coded by HitNr: 1 plane, 2 zeppelin, 3 truck, 4 white
	/// truck, 5 flak cannon, 6 airport, 7 armory, 8 tank garage, 9 fuel storage, 10 to 12 factories
	/// 1 to 3. Any other value changes nothing.
	/// </summary>
	public virtual void RocketHitEnemy(int HitNr)
	{
		float rocketDamage = RocketDamage;
		int hitNr = HitNr;
		// Both comparisons in each pair include equality. The flag keeps the damage branch from
		// also running when damage exactly equals the remaining health and the target was already
		// destroyed.
		int destroyed = 0;
		// Damage at least as large as the remaining health destroys the target. RocketDamage 10
		// destroys a plane at health 10 or 7, and against health 25 it leaves 15.
		if (hitNr == 1 && !(rocketDamage < EnemyPlane1Health))
		{
			((Enemy1Script)Enemy1.GetComponent(typeof(Enemy1Script))).Shotdown();
			((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
			((Enemy1HealthIndicatorScript)Enemy1HealthIndicator.GetComponent(typeof(Enemy1HealthIndicatorScript))).Enemy1Destroyed();
			EnemyPlaneResetHealth();
			((RocketScript1)Rocket1.GetComponent(typeof(RocketScript1))).Enemy1ShotDown();
			((RocketScript2)Rocket2.GetComponent(typeof(RocketScript2))).Enemy1ShotDown();
			// Marks the destruction so the damage branch for this code is skipped in the same
			// call.
			destroyed = 1;
			RocketExplosionAudio.clip = RocketExplosionClip[1];
			// Each play gets a random pitch between 0.5 and 1.5 so that repeated explosions sound
			// different.
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		// The survival branch subtracts the full rocket damage and plays clip 0, the plain hit
		// sound.
		if (hitNr == 1 && !(rocketDamage > EnemyPlane1Health) && destroyed == 0)
		{
			EnemyPlane1Health -= rocketDamage;
			((Enemy1HealthIndicatorScript)Enemy1HealthIndicator.GetComponent(typeof(Enemy1HealthIndicatorScript))).Enemy1Weapon1Hit(EnemyPlane1Health);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		// A rocket destruction of the zeppelin spawns no explosion prefab, unlike the gun path,
		// and does not notify the rocket scripts.
		if (hitNr == 2 && !(rocketDamage < enemyZeppelinHealth))
		{
			CancelInvoke("ZeppelinHealing");
			((enemyZeppelinScript)EnemyZeppelin.GetComponent(typeof(enemyZeppelinScript))).EnemyZeppelinDestroy();
			((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
			((EnemyZeppelinHealthIndicatorScript)EnemyZeppelinHealthIndicator.GetComponent(typeof(EnemyZeppelinHealthIndicatorScript))).EnemyZeppelinDestroyed();
			EnemyZeppelinResetHealth();
			RocketExplosionAudio.clip = RocketExplosionClip[1];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
			destroyed = 1;
		}
		// A surviving zeppelin restarts the same 5 s healing delay as a gun hit, so the delay
		// always counts from the most recent hit of either kind.
		if (hitNr == 2 && !(rocketDamage > enemyZeppelinHealth) && destroyed == 0)
		{
			CancelInvoke("ZeppelinHealing");
			enemyZeppelinHealth -= rocketDamage;
			((EnemyZeppelinHealthIndicatorScript)EnemyZeppelinHealthIndicator.GetComponent(typeof(EnemyZeppelinHealthIndicatorScript))).EnemyZeppelinWeapon1Hit(enemyZeppelinHealth);
			InvokeRepeating("ZeppelinHealing", 5f, 0.2f);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		// Truck destruction by rocket also tells both rocket scripts and clears TruckReady.
		if (hitNr == 3 && !(rocketDamage < enemyTruckHealth))
		{
			((GroundEnemy1Script)EnemyTruck.GetComponent(typeof(GroundEnemy1Script))).StopTheTruck();
			((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
			((EnemyTruckHealthIndicatorScript)EnemyTruckHealthIndicator.GetComponent(typeof(EnemyTruckHealthIndicatorScript))).EnemyTruckDestroyed();
			EnemyTruckResetHealth();
			((RocketScript1)Rocket1.GetComponent(typeof(RocketScript1))).EnemyTruckShotDown();
			((RocketScript2)Rocket2.GetComponent(typeof(RocketScript2))).EnemyTruckShotDown();
			destroyed = 1;
			TruckReady = 0;
			RocketExplosionAudio.clip = RocketExplosionClip[1];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		if (hitNr == 3 && !(rocketDamage > enemyTruckHealth) && destroyed == 0)
		{
			enemyTruckHealth -= rocketDamage;
			((EnemyTruckHealthIndicatorScript)EnemyTruckHealthIndicator.GetComponent(typeof(EnemyTruckHealthIndicatorScript))).EnemyTruckWeapon1Hit(enemyTruckHealth);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		// White truck destruction tells both rocket scripts and clears WhiteTruckReady; this path
		// does not change the pitch.
		if (hitNr == 4 && !(rocketDamage < enemyWhiteTruckHealth))
		{
			((EnemyWhiteTruckScript)EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckScript))).StopTheTruck();
			((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
			((EnemyWhiteTruckHealthIndicatorScript)EnemyWhiteTruckHealthIndicator.GetComponent(typeof(EnemyWhiteTruckHealthIndicatorScript))).EnemyWhiteTruckDestroyed();
			EnemyWhiteTruckResetHealth();
			((RocketScript1)Rocket1.GetComponent(typeof(RocketScript1))).EnemyWhiteTruckShotDown();
			((RocketScript2)Rocket2.GetComponent(typeof(RocketScript2))).EnemyWhiteTruckShotDown();
			WhiteTruckReady = 0;
			destroyed = 1;
			RocketExplosionAudio.clip = RocketExplosionClip[1];
			RocketExplosionAudio.Play();
		}
		if (hitNr == 4 && !(rocketDamage > enemyWhiteTruckHealth) && destroyed == 0)
		{
			enemyWhiteTruckHealth -= rocketDamage;
			((EnemyWhiteTruckHealthIndicatorScript)EnemyWhiteTruckHealthIndicator.GetComponent(typeof(EnemyWhiteTruckHealthIndicatorScript))).EnemyWhiteTruckWeapon1Hit(enemyWhiteTruckHealth);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		// Flak cannon destruction by rocket stops its rotation script, tells both rocket scripts
		// and clears FlakCannonReady.
		if (hitNr == 5 && !(rocketDamage < enemyFlakCannonHealth))
		{
			((EnemyFlakCannonRotationScript)EnemyFlakCannon.GetComponent(typeof(EnemyFlakCannonRotationScript))).Destroy();
			((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
			((EnemyFlakCannonHealthIndicatorScript)EnemyFlakCannonHealthIndicator.GetComponent(typeof(EnemyFlakCannonHealthIndicatorScript))).EnemyFlakCannonDestroyed();
			EnemyFlakCannonResetHealth();
			((RocketScript1)Rocket1.GetComponent(typeof(RocketScript1))).EnemyFlakCannonShotDown();
			((RocketScript2)Rocket2.GetComponent(typeof(RocketScript2))).EnemyFlakCannonShotDown();
			destroyed = 1;
			FlakCannonReady = 0;
			RocketExplosionAudio.clip = RocketExplosionClip[1];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		if (hitNr == 5 && !(rocketDamage > enemyFlakCannonHealth) && destroyed == 0)
		{
			enemyFlakCannonHealth -= rocketDamage;
			((EnemyFlakCannonHealthIndicatorScript)EnemyFlakCannonHealthIndicator.GetComponent(typeof(EnemyFlakCannonHealthIndicatorScript))).EnemyFlakCannonWeapon1Hit(enemyFlakCannonHealth);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		// Building codes 6 to 12 clear the ready flag and play a random building clip on
		// destruction. A building that survives gets the ordinary rocket hit sound.
		if (hitNr == 6 && !(rocketDamage < airportHealth))
		{
			((AirportScript)Airport.GetComponent(typeof(AirportScript))).Destroyed();
			((AirportHealthIndicatorScript)AirportHealthIndicator.GetComponent(typeof(AirportHealthIndicatorScript))).AirportDestroyed();
			AirportResetHealth();
			destroyed = 1;
			AirportReady = 0;
			BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
			BuidlingAudioSource.Play();
		}
		// Example: an airport at health 40 hit for 10 drops to 30 and its indicator shows 30.
		if (hitNr == 6 && !(rocketDamage > airportHealth) && destroyed == 0)
		{
			airportHealth -= rocketDamage;
			((AirportHealthIndicatorScript)AirportHealthIndicator.GetComponent(typeof(AirportHealthIndicatorScript))).AirportWeapon1Hit(airportHealth);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		if (hitNr == 7 && !(rocketDamage < armoryHealth))
		{
			((ArmoryScript)Armory.GetComponent(typeof(ArmoryScript))).Destroyed();
			((ArmoryHealthIndicatorScript)ArmoryHealthIndicator.GetComponent(typeof(ArmoryHealthIndicatorScript))).ArmoryDestroyed();
			ArmoryResetHealth();
			destroyed = 1;
			ArmoryReady = 0;
			BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
			BuidlingAudioSource.Play();
		}
		if (hitNr == 7 && !(rocketDamage > armoryHealth) && destroyed == 0)
		{
			armoryHealth -= rocketDamage;
			((ArmoryHealthIndicatorScript)ArmoryHealthIndicator.GetComponent(typeof(ArmoryHealthIndicatorScript))).ArmoryWeapon1Hit(armoryHealth);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		if (hitNr == 8 && !(rocketDamage < tankGarageHealth))
		{
			((TankGarageScript)TankGarage.GetComponent(typeof(TankGarageScript))).Destroyed();
			((TankGarageHealthIndicatorScript)TankGarageHealthIndicator.GetComponent(typeof(TankGarageHealthIndicatorScript))).TankGarageDestroyed();
			TankGarageResetHealth();
			destroyed = 1;
			TankGarageReady = 0;
			BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
			BuidlingAudioSource.Play();
		}
		if (hitNr == 8 && !(rocketDamage > tankGarageHealth) && destroyed == 0)
		{
			tankGarageHealth -= rocketDamage;
			((TankGarageHealthIndicatorScript)TankGarageHealthIndicator.GetComponent(typeof(TankGarageHealthIndicatorScript))).TankGarageWeapon1Hit(tankGarageHealth);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		if (hitNr == 9 && !(rocketDamage < fuelStorageHealth))
		{
			((FuelStorageScript)FuelStorage.GetComponent(typeof(FuelStorageScript))).Destroyed();
			((FuelStorageHealthIndicatorScript)FuelStorageHealthIndicator.GetComponent(typeof(FuelStorageHealthIndicatorScript))).FuelStorageDestroyed();
			FuelStorageResetHealth();
			destroyed = 1;
			FuelStorageReady = 0;
			BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
			BuidlingAudioSource.Play();
		}
		if (hitNr == 9 && !(rocketDamage > fuelStorageHealth) && destroyed == 0)
		{
			fuelStorageHealth -= rocketDamage;
			((FuelStorageHealthIndicatorScript)FuelStorageHealthIndicator.GetComponent(typeof(FuelStorageHealthIndicatorScript))).FuelStorageWeapon1Hit(fuelStorageHealth);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		if (hitNr == 10 && !(rocketDamage < factory1Health))
		{
			((Factory1Script)Factory1.GetComponent(typeof(Factory1Script))).Destroyed();
			((Factory1HealthIndicatorScript)Factory1HealthIndicator.GetComponent(typeof(Factory1HealthIndicatorScript))).Factory1Destroyed();
			Factory1ResetHealth();
			destroyed = 1;
			Factory1Ready = 0;
			BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
			BuidlingAudioSource.Play();
		}
		if (hitNr == 10 && !(rocketDamage > factory1Health) && destroyed == 0)
		{
			factory1Health -= rocketDamage;
			((Factory1HealthIndicatorScript)Factory1HealthIndicator.GetComponent(typeof(Factory1HealthIndicatorScript))).Factory1Weapon1Hit(factory1Health);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		if (hitNr == 11 && !(rocketDamage < factory2Health))
		{
			((Factory2Script)Factory2.GetComponent(typeof(Factory2Script))).Destroyed();
			((Factory2HealthIndicatorScript)Factory2HealthIndicator.GetComponent(typeof(Factory2HealthIndicatorScript))).Factory2Destroyed();
			Factory2ResetHealth();
			destroyed = 1;
			Factory2Ready = 0;
			BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
			BuidlingAudioSource.Play();
		}
		if (hitNr == 11 && !(rocketDamage > factory2Health) && destroyed == 0)
		{
			factory2Health -= rocketDamage;
			((Factory2HealthIndicatorScript)Factory2HealthIndicator.GetComponent(typeof(Factory2HealthIndicatorScript))).Factory2Weapon1Hit(factory2Health);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
		if (hitNr == 12 && !(rocketDamage < factory3Health))
		{
			((Factory3Script)Factory3.GetComponent(typeof(Factory3Script))).Destroyed();
			((Factory3HealthIndicatorScript)Factory3HealthIndicator.GetComponent(typeof(Factory3HealthIndicatorScript))).Factory3Destroyed();
			Factory3ResetHealth();
			destroyed = 1;
			Factory3Ready = 0;
			BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
			BuidlingAudioSource.Play();
		}
		if (hitNr == 12 && !(rocketDamage > factory3Health) && destroyed == 0)
		{
			factory3Health -= rocketDamage;
			((Factory3HealthIndicatorScript)Factory3HealthIndicator.GetComponent(typeof(Factory3HealthIndicatorScript))).Factory3Weapon1Hit(factory3Health);
			RocketExplosionAudio.clip = RocketExplosionClip[0];
			RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
			RocketExplosionAudio.Play();
		}
	}

	/// <summary>
	/// Runs on the schedule that zeppelin hits start. Each tick adds 1 health and updates the
	/// indicator; once full, health is clamped to the start value and the schedule cancels itself.
	/// At 96 of 100, ticks at 5.0, 5.2, 5.4 and 5.6 s reach 100.
	/// </summary>
	public virtual void ZeppelinHealing()
	{
		if (!(enemyZeppelinHealth >= enemyZeppelinHealthStart))
		{
			enemyZeppelinHealth += 1f;
			((EnemyZeppelinHealthIndicatorScript)EnemyZeppelinHealthIndicator.GetComponent(typeof(EnemyZeppelinHealthIndicatorScript))).EnemyZeppelinWeapon1Hit(enemyZeppelinHealth);
		}
		// Checked after the increment, so the tick that reaches full health also stops the
		// schedule. A fractional value such as 99.5 becomes 100.5 and is clamped back to 100.
		if (!(enemyZeppelinHealth < enemyZeppelinHealthStart))
		{
			enemyZeppelinHealth = enemyZeppelinHealthStart;
			CancelInvoke("ZeppelinHealing");
		}
	}

	/// <summary>
	/// Launches the first rocket. Damage arrives later through RocketHitEnemy, not through this
	/// call.
	/// </summary>
	public virtual void Strel1()
	{
		((RocketScript1)Rocket1.GetComponent(typeof(RocketScript1))).Launch();
	}

	/// <summary>
	/// Launches the second rocket, which reports hits the same way as the first.
	/// </summary>
	public virtual void Strel2()
	{
		((RocketScript2)Rocket2.GetComponent(typeof(RocketScript2))).Launch();
	}

	/// <summary>
	/// Replaces the peak bomb damage used in BombDistance's falloff formula.
	/// </summary>
	public virtual void BombDamageSet(object BombDamageLevel)
	{
		bombDamage = RuntimeServices.UnboxSingle(BombDamageLevel);
	}

	/// <summary>
	/// Applies one bomb to all ten ground targets at once. Each distance is checked independently,
	/// so one bomb can damage or destroy several targets. Damage is (12 - d) / 12 * bombDamage:
	/// full at d = 0, zero at d = 12, and nothing beyond 12.
	/// </summary>
	public virtual void BombDistance(float distanceWhiteTruck, float distanceTruck, float distanceFlakCannon, float distanceAirport, float distanceArmory, float distanceTankGarage, float distanceFuelStorage, float distanceFactory1, float distanceFactory2, float distanceFactory3)
	{
		float whiteTruckDistance = distanceWhiteTruck;
		float truckDistance = distanceTruck;
		float flakCannonDistance = distanceFlakCannon;
		float airportDistance = distanceAirport;
		float armoryDistance = distanceArmory;
		float tankGarageDistance = distanceTankGarage;
		float fuelStorageDistance = distanceFuelStorage;
		float factory1Distance = distanceFactory1;
		float factory2Distance = distanceFactory2;
		float factory3Distance = distanceFactory3;
		// The destroyed flag is per target, cleared again before each target, so one destruction
		// does not block damage to the next.
		int destroyed = 0;
		// A target is skipped when it is farther than 12 or its ready flag shows it was already
		// destroyed.
		if (!(whiteTruckDistance > 12f) && WhiteTruckReady == 1)
		{
			// Example: bombDamage 300 at distance 3 gives 9 / 12 * 300 = 225. A truck at health
			// 200 is destroyed, and one at health 300 drops to 75.
			if (!(enemyWhiteTruckHealth > (12f - whiteTruckDistance) / 12f * bombDamage))
			{
				((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
				EnemyWhiteTruckResetHealth();
				((EnemyWhiteTruckScript)EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckScript))).StopTheTruck();
				((EnemyWhiteTruckHealthIndicatorScript)EnemyWhiteTruckHealthIndicator.GetComponent(typeof(EnemyWhiteTruckHealthIndicatorScript))).EnemyWhiteTruckDestroyed();
				destroyed = 1;
				WhiteTruckReady = 0;
			}
			// Equal health and damage take the destroy branch above. The flag then keeps this
			// subtraction from also running.
			if (!(enemyWhiteTruckHealth < (12f - whiteTruckDistance) / 12f * bombDamage) && destroyed == 0)
			{
				enemyWhiteTruckHealth -= (12f - whiteTruckDistance) / 12f * bombDamage;
				((EnemyWhiteTruckHealthIndicatorScript)EnemyWhiteTruckHealthIndicator.GetComponent(typeof(EnemyWhiteTruckHealthIndicatorScript))).EnemyWhiteTruckWeapon1Hit(enemyWhiteTruckHealth);
			}
		}
		// Reset so that the truck's check starts undecided, whatever happened to the white truck.
		destroyed = 0;
		if (!(truckDistance > 12f) && TruckReady == 1)
		{
			if (!(enemyTruckHealth > (12f - truckDistance) / 12f * bombDamage))
			{
				((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
				EnemyTruckResetHealth();
				((GroundEnemy1Script)EnemyTruck.GetComponent(typeof(GroundEnemy1Script))).StopTheTruck();
				((EnemyTruckHealthIndicatorScript)EnemyTruckHealthIndicator.GetComponent(typeof(EnemyTruckHealthIndicatorScript))).EnemyTruckDestroyed();
				destroyed = 1;
				TruckReady = 0;
			}
			if (!(enemyTruckHealth < (12f - truckDistance) / 12f * bombDamage) && destroyed == 0)
			{
				enemyTruckHealth -= (12f - truckDistance) / 12f * bombDamage;
				((EnemyTruckHealthIndicatorScript)EnemyTruckHealthIndicator.GetComponent(typeof(EnemyTruckHealthIndicatorScript))).EnemyTruckWeapon1Hit(enemyTruckHealth);
			}
		}
		destroyed = 0;
		// The flak cannon is handled like the trucks, stopping its rotation script when destroyed.
		if (!(flakCannonDistance > 12f) && FlakCannonReady == 1)
		{
			if (!(enemyFlakCannonHealth > (12f - flakCannonDistance) / 12f * bombDamage))
			{
				((CrosshairTrackerScript)CrosshairTracker.GetComponent(typeof(CrosshairTrackerScript))).Destroy();
				EnemyFlakCannonResetHealth();
				((EnemyFlakCannonRotationScript)EnemyFlakCannon.GetComponent(typeof(EnemyFlakCannonRotationScript))).Destroy();
				((EnemyFlakCannonHealthIndicatorScript)EnemyFlakCannonHealthIndicator.GetComponent(typeof(EnemyFlakCannonHealthIndicatorScript))).EnemyFlakCannonDestroyed();
				destroyed = 1;
				FlakCannonReady = 0;
			}
			if (!(enemyFlakCannonHealth < (12f - flakCannonDistance) / 12f * bombDamage) && destroyed == 0)
			{
				enemyFlakCannonHealth -= (12f - flakCannonDistance) / 12f * bombDamage;
				((EnemyFlakCannonHealthIndicatorScript)EnemyFlakCannonHealthIndicator.GetComponent(typeof(EnemyFlakCannonHealthIndicatorScript))).EnemyFlakCannonWeapon1Hit(enemyFlakCannonHealth);
			}
		}
		destroyed = 0;
		// Buildings also play a random building clip on destruction. The unit targets above play
		// no sound in this method.
		if (!(airportDistance > 12f) && AirportReady == 1)
		{
			if (!(airportHealth > (12f - airportDistance) / 12f * bombDamage))
			{
				// Health is restored before the destroy calls, unlike the gun path, which restores
				// it after them.
				AirportResetHealth();
				((AirportScript)Airport.GetComponent(typeof(AirportScript))).Destroyed();
				((AirportHealthIndicatorScript)AirportHealthIndicator.GetComponent(typeof(AirportHealthIndicatorScript))).AirportDestroyed();
				destroyed = 1;
				AirportReady = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			if (!(airportHealth < (12f - airportDistance) / 12f * bombDamage) && destroyed == 0)
			{
				airportHealth -= (12f - airportDistance) / 12f * bombDamage;
				((AirportHealthIndicatorScript)AirportHealthIndicator.GetComponent(typeof(AirportHealthIndicatorScript))).AirportWeapon1Hit(airportHealth);
			}
		}
		destroyed = 0;
		// The armory uses the same radius of 12 and linear falloff as every other target.
		if (!(armoryDistance > 12f) && ArmoryReady == 1)
		{
			if (!(armoryHealth > (12f - armoryDistance) / 12f * bombDamage))
			{
				ArmoryResetHealth();
				((ArmoryScript)Armory.GetComponent(typeof(ArmoryScript))).Destroyed();
				((ArmoryHealthIndicatorScript)ArmoryHealthIndicator.GetComponent(typeof(ArmoryHealthIndicatorScript))).ArmoryDestroyed();
				destroyed = 1;
				ArmoryReady = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			if (!(armoryHealth < (12f - armoryDistance) / 12f * bombDamage) && destroyed == 0)
			{
				armoryHealth -= (12f - armoryDistance) / 12f * bombDamage;
				((ArmoryHealthIndicatorScript)ArmoryHealthIndicator.GetComponent(typeof(ArmoryHealthIndicatorScript))).ArmoryWeapon1Hit(armoryHealth);
			}
		}
		destroyed = 0;
		// Tank garage bombing mirrors the airport: destruction resets health, clears the flag and
		// plays a building clip.
		if (!(tankGarageDistance > 12f) && TankGarageReady == 1)
		{
			if (!(tankGarageHealth > (12f - tankGarageDistance) / 12f * bombDamage))
			{
				TankGarageResetHealth();
				((TankGarageScript)TankGarage.GetComponent(typeof(TankGarageScript))).Destroyed();
				((TankGarageHealthIndicatorScript)TankGarageHealthIndicator.GetComponent(typeof(TankGarageHealthIndicatorScript))).TankGarageDestroyed();
				destroyed = 1;
				TankGarageReady = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			if (!(tankGarageHealth < (12f - tankGarageDistance) / 12f * bombDamage) && destroyed == 0)
			{
				tankGarageHealth -= (12f - tankGarageDistance) / 12f * bombDamage;
				((TankGarageHealthIndicatorScript)TankGarageHealthIndicator.GetComponent(typeof(TankGarageHealthIndicatorScript))).TankGarageWeapon1Hit(tankGarageHealth);
			}
		}
		destroyed = 0;
		// Fuel storage bombing mirrors the airport.
		if (!(fuelStorageDistance > 12f) && FuelStorageReady == 1)
		{
			if (!(fuelStorageHealth > (12f - fuelStorageDistance) / 12f * bombDamage))
			{
				FuelStorageResetHealth();
				((FuelStorageScript)FuelStorage.GetComponent(typeof(FuelStorageScript))).Destroyed();
				((FuelStorageHealthIndicatorScript)FuelStorageHealthIndicator.GetComponent(typeof(FuelStorageHealthIndicatorScript))).FuelStorageDestroyed();
				destroyed = 1;
				FuelStorageReady = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			if (!(fuelStorageHealth < (12f - fuelStorageDistance) / 12f * bombDamage) && destroyed == 0)
			{
				fuelStorageHealth -= (12f - fuelStorageDistance) / 12f * bombDamage;
				((FuelStorageHealthIndicatorScript)FuelStorageHealthIndicator.GetComponent(typeof(FuelStorageHealthIndicatorScript))).FuelStorageWeapon1Hit(fuelStorageHealth);
			}
		}
		destroyed = 0;
		// The three factories are checked last and each gets its own destroyed reset and distance
		// test.
		if (!(factory1Distance > 12f) && Factory1Ready == 1)
		{
			if (!(factory1Health > (12f - factory1Distance) / 12f * bombDamage))
			{
				Factory1ResetHealth();
				((Factory1Script)Factory1.GetComponent(typeof(Factory1Script))).Destroyed();
				((Factory1HealthIndicatorScript)Factory1HealthIndicator.GetComponent(typeof(Factory1HealthIndicatorScript))).Factory1Destroyed();
				destroyed = 1;
				Factory1Ready = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			if (!(factory1Health < (12f - factory1Distance) / 12f * bombDamage) && destroyed == 0)
			{
				factory1Health -= (12f - factory1Distance) / 12f * bombDamage;
				((Factory1HealthIndicatorScript)Factory1HealthIndicator.GetComponent(typeof(Factory1HealthIndicatorScript))).Factory1Weapon1Hit(factory1Health);
			}
		}
		destroyed = 0;
		if (!(factory2Distance > 12f) && Factory2Ready == 1)
		{
			if (!(factory2Health > (12f - factory2Distance) / 12f * bombDamage))
			{
				Factory2ResetHealth();
				((Factory2Script)Factory2.GetComponent(typeof(Factory2Script))).Destroyed();
				((Factory2HealthIndicatorScript)Factory2HealthIndicator.GetComponent(typeof(Factory2HealthIndicatorScript))).Factory2Destroyed();
				destroyed = 1;
				Factory2Ready = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			if (!(factory2Health < (12f - factory2Distance) / 12f * bombDamage) && destroyed == 0)
			{
				factory2Health -= (12f - factory2Distance) / 12f * bombDamage;
				((Factory2HealthIndicatorScript)Factory2HealthIndicator.GetComponent(typeof(Factory2HealthIndicatorScript))).Factory2Weapon1Hit(factory2Health);
			}
		}
		destroyed = 0;
		if (!(factory3Distance > 12f) && Factory3Ready == 1)
		{
			if (!(factory3Health > (12f - factory3Distance) / 12f * bombDamage))
			{
				Factory3ResetHealth();
				((Factory3Script)Factory3.GetComponent(typeof(Factory3Script))).Destroyed();
				((Factory3HealthIndicatorScript)Factory3HealthIndicator.GetComponent(typeof(Factory3HealthIndicatorScript))).Factory3Destroyed();
				destroyed = 1;
				Factory3Ready = 0;
				BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
				BuidlingAudioSource.Play();
			}
			if (!(factory3Health < (12f - factory3Distance) / 12f * bombDamage) && destroyed == 0)
			{
				factory3Health -= (12f - factory3Distance) / 12f * bombDamage;
				((Factory3HealthIndicatorScript)Factory3HealthIndicator.GetComponent(typeof(Factory3HealthIndicatorScript))).Factory3Weapon1Hit(factory3Health);
			}
		}
	}

	/// <summary>
	/// Re-arms the white truck for bombs after a destruction. The nine methods below do the same
	/// for their own targets.
	/// </summary>
	public virtual void whiteTruckReady()
	{
		WhiteTruckReady = 1;
	}

	public virtual void truckReady()
	{
		TruckReady = 1;
	}

	public virtual void flakCannonReady()
	{
		FlakCannonReady = 1;
	}

	public virtual void airportReady()
	{
		AirportReady = 1;
	}

	public virtual void armoryReady()
	{
		ArmoryReady = 1;
	}

	public virtual void tankGarageReady()
	{
		TankGarageReady = 1;
	}

	public virtual void fuelStorageReady()
	{
		FuelStorageReady = 1;
	}

	public virtual void factory1Ready()
	{
		Factory1Ready = 1;
	}

	public virtual void factory2Ready()
	{
		Factory2Ready = 1;
	}

	public virtual void factory3Ready()
	{
		Factory3Ready = 1;
	}

	/// <summary>
	/// Replaces the per-hit gun damage that Strel subtracts from the named target.
	/// </summary>
	public virtual void FireDamageSet(object FireDamageLevel)
	{
		weapon1Damage = RuntimeServices.UnboxSingle(FireDamageLevel);
	}

	/// <summary>
	/// Plays the non-destruction rocket clip at a random pitch, the same sound RocketHitEnemy uses
	/// when a target survives.
	/// </summary>
	public virtual void RocketExplosionSound()
	{
		RocketExplosionAudio.clip = RocketExplosionClip[0];
		RocketExplosionAudio.pitch = Random.Range(0.5f, 1.5f);
		RocketExplosionAudio.Play();
	}

	/// <summary>
	/// Plays one of the first two building explosion clips at random, as the destruction paths do.
	/// </summary>
	public virtual void BuildingExplosionSound()
	{
		BuidlingAudioSource.clip = BuildingExplosionClip[Random.Range(0, 2)];
		BuidlingAudioSource.Play();
	}

	public virtual void Main()
	{
	}
}
