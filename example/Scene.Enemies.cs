// The example plays the Unity player's part, not game logic: the enemies of the scene (plane, gun truck, rocket truck, flak cannon, zeppelin), their shots and their stats.
using System;
using System.Linq;
using StandIn;
using UnityEngine;

public static partial class Scene
{
	// health bars: object, script (Weapon1, LetaloScript and the rockets find them by these names)
	static readonly (string name, Type script)[] EnemyHealthBars =
	{
		("Enemy1HealthIndicator", typeof(Enemy1HealthIndicatorScript)),
		("EnemyTruckHealthIndicator", typeof(EnemyTruckHealthIndicatorScript)),
		("EnemyWhiteTruckHealthIndicator", typeof(EnemyWhiteTruckHealthIndicatorScript)),
		("EnemyFlakCannonHealthIndicator", typeof(EnemyFlakCannonHealthIndicatorScript)),
		("EnemyZeppelinHealthIndicator", typeof(EnemyZeppelinHealthIndicatorScript)),
	};
	/// <summary>
	/// Order matters: EnemyTruckParts sets wheel i at local x 0.9 - 0.9*i, so the front wheel sits
	/// at 0.9, the mid wheel at 0 and the rear wheel at -0.9. WireEnemies looks the wheels up by
	/// these names under each truck body.
	/// </summary>
	static readonly string[] TruckWheels = { "TruckWheelFront", "TruckWheelMid", "TruckWheelRear" };
	/// <summary>
	/// The fires go under the truck root, not under the body. Both trucks use the same three names,
	/// so WireEnemies finds them by path, as in "EnemyTruck/TruckFire1".
	/// </summary>
	static readonly string[] TruckFires = { "TruckFire1", "TruckFire2", "TruckFire3" };

	/// <summary>
	/// An effect object: a ParticleEmitter and nothing else, parented by name.
	/// </summary>
	static GameObject EnemyFx(string name, string parent) => Obj(name, parent, typeof(ParticleEmitter));

	/// <summary>
	/// Sets the position relative to the parent and returns the same object, so it chains after Obj
	/// or Clip. z defaults to 0, the parent's own depth.
	/// </summary>
	static GameObject EnemyLocal(this GameObject go, float x, float y, float z = 0)
	{
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	// a shot that flies by its velocity (the code sets it), no gravity
	static GameObject EnemyShotBody(this GameObject go)
	{
		// isKinematic is cleared after Body(), so the velocity that the scripts give the shot
		// moves it. In Unity a kinematic body does not move by its velocity.
		go.Body();
		go.GetComponent<Rigidbody>().isKinematic = false;
		return go;
	}

	/// <summary>
	/// Only the renderer is switched off. The object stays active, so its scripts and children keep
	/// running while it is unseen.
	/// </summary>
	static GameObject EnemyHidden(this GameObject go)
	{
		go.GetComponent<Renderer>().enabled = false;
		return go;
	}

	// truck body (wheels and bounce: EnemyTruckScript) and the fires, for both trucks
	static void EnemyTruckParts(string truck, string body)
	{
		// The body name is passed in so that each truck gets its own body object (EnemyTruckBody,
		// EnemyWhiteTruckBody). WireEnemies needs these names to tell the two EnemyTruckScript
		// instances apart.
		Clip(Obj(body, truck, typeof(EnemyTruckScript)), "TruckBounce", 0.5f);
		// The wheels hang at y -0.2 under the body. Each one loops "WheelRoll" on a 0.5 s cycle,
		// independent of the body's bounce clip.
		for (int i = 0; i < TruckWheels.Length; i++)
			Clip(Obj(TruckWheels[i], body, typeof(enemyTruckWheelBounce)).EnemyLocal(0.9f - 0.9f * i, -0.2f), "WheelRoll", 0.5f, WrapMode.Loop);
		// The fires sit under the truck root rather than the body, so the body's bounce clip does
		// not carry them.
		foreach (var f in TruckFires) EnemyFx(f, truck);
	}

	/// <summary>
	/// Builds the enemy objects. WireEnemies then finds them by name, so every name it uses must
	/// first be created here.
	/// </summary>
	static void CreateEnemies()
	{
		// enemy plane: Enemy1 flies to EnemyPlaneDirection, which waits ahead and then chases the plane
		Obj("Enemy1", null, typeof(Enemy1Script), typeof(AudioSource)).At(45, 15, 11).Box(2, 0.8f, 2.5f).Body();
		// The plane's visible body is a separate child with its own script and renderer, apart
		// from the collider and rigidbody on Enemy1.
		Obj("EnemyPlaneBody", "Enemy1", typeof(EnemyPlaneBodyScript), typeof(Renderer));
		Clip(Obj("EnemyPlanePropeler", "Enemy1"), "Propeler", 0.2f, WrapMode.Loop);
		// The two fires and the smoke belong to Enemy1, and WireEnemies hands them to
		// Enemy1Script.
		foreach (var f in new[] { "EnemyPlaneFire", "EnemyPlaneFire1", "EnemyPlaneSmoke" }) EnemyFx(f, "Enemy1");
		// Only renderers: three gun meshes with no script of their own.
		foreach (var g in new[] { "EnemyGunLowLevel", "EnemyGunHighLevel1", "EnemyGunHighLevel2" }) Obj(g, "Enemy1", typeof(Renderer));
		// Three muzzles: for each one the shot origin and its muzzle flare share a local point,
		// 1.2 units behind the plane's centre.
		for (int i = 1; i <= 3; i++)
		{
			// Worked example: i 1 gives x 0 (the centre gun), i 2 gives 0.6 and i 3 gives -0.6, so
			// ShotOrigin2 and ShotOrigin3 flank ShotOrigin1.
			float x = i == 1 ? 0 : i == 2 ? 0.6f : -0.6f;
			Obj("ShotOrigin" + i, "Enemy1").EnemyLocal(x, 0, -1.2f);
			Clip(Obj("EnemyMuzzleFlare" + i, "Enemy1").EnemyLocal(x, 0, -1.2f), "MuzzleFlare", 0.05f);
		}
		// The direction object starts one unit nearer than Enemy1 (z 10 against 11), at the
		// plane's own depth.
		Obj("EnemyPlaneDirection", null, typeof(EnemyPlaneDirectionScript)).At(45, 15, 10);
		// WireEnemies hands Enemy1Script this prefab's Rigidbody, the one that EnemyShotBody set
		// up.
		Prefab("BulletPlane", typeof(BulettEnemy1Script), typeof(Renderer)).Box(0.3f, 0.3f, 0.3f).EnemyShotBody();

		// gun truck: drives along the road, its turret fires BulletTruck
		Obj("EnemyTruck", null, typeof(GroundEnemy1Script)).At(30, 1, 10).Box(2.5f, 1.2f, 3).Body();
		// The gun truck gets the same body, wheels and fires as the rocket truck; only the weapon
		// differs.
		EnemyTruckParts("EnemyTruck", "EnemyTruckBody");
		// The turret sits at local (-0.4, 0.8) on the truck and carries the firing sound.
		Obj("EnemyGround1Turret", "EnemyTruck", typeof(GroundEnemy1TurretScript), typeof(AudioSource)).EnemyLocal(-0.4f, 0.8f);
		// The barrel end and the muzzle flare share the point 0.9 ahead of the turret. WireEnemies
		// makes the barrel end the origin of ShootOrigin.
		Obj("TurretBarrelEnd", "EnemyGround1Turret").EnemyLocal(0, 0, 0.9f);
		Clip(Obj("TurretMuzzleFlare", "EnemyGround1Turret").EnemyLocal(0, 0, 0.9f), "MuzzleFlare", 0.05f);
		// ShootOrigin is a child of the truck, not of the turret. Its script is handed
		// TurretBarrelEnd as its origin.
		Obj("ShootOrigin", "EnemyTruck", typeof(EnemyTruckGunBulletOriginScript));
		// The aim object starts at (32, 3, 10), just ahead of and above the truck at (30, 1, 10).
		Obj("EnemyGround1Direction", null, typeof(EnemyGround1DirectionScript)).At(32, 3, 10);
		// BulletTruck uses the same BulettScript as BulletZeppelin and FlakCannonShot.
		Prefab("BulletTruck", typeof(BulettScript), typeof(Renderer)).Box(0.3f, 0.3f, 0.3f).EnemyShotBody();

		// rocket truck: its launcher fires Rocket, which homes on RocketTracker
		Obj("EnemyWhiteTruck", null, typeof(EnemyWhiteTruckScript)).At(70, 1, 10).Box(3, 1.5f, 3).Body();
		EnemyTruckParts("EnemyWhiteTruck", "EnemyWhiteTruckBody");
		// The launcher sits at local (-0.5, 1) on the truck.
		Obj("EnemyWhiteTruckRocketHolder", "EnemyWhiteTruck", typeof(EnemyWhiteTruckRocketHolderScript)).EnemyLocal(-0.5f, 1);
		// WireEnemies hands the launcher this point, one unit ahead, as its RocketHolder.
		Obj("LauncherRocketHolder", "EnemyWhiteTruckRocketHolder").EnemyLocal(0, 0, 1);
		// The homing target starts at (60, 5, 10), ten units behind the rocket truck at x 70.
		Obj("RocketTracker", null, typeof(EnemyRocketTrackerScript)).At(60, 5, 10);
		// The crosshair starts unseen.
		Obj("RocketTrackerCrosshair", "RocketTracker", typeof(Renderer)).EnemyHidden();
		// The Rocket prefab gets no Box, unlike the bullet prefabs.
		Prefab("Rocket", typeof(EnemyRocketScript), typeof(Renderer), typeof(AudioSource)).EnemyShotBody();
		// The rocket's smoke trail is a child of the prefab.
		EnemyFx("RocketSmoke", "Rocket");
		// WireEnemies hands this one explosion to the rocket and to all six of the tracker's
		// explosion fields.
		Prefab("EnemyRocketExplosion", typeof(ParticleEmitter), typeof(AudioSource));

		// flak cannon: EnemyFlakCannonScript moves the base, the gun on it (EnemyFlakCannon) aims and fires FlakCannonShot;
		// it looks along the x-y plane, so its local x lies along z: 3 deep there covers the gun's ray at z 11
		Obj("EnemyFlakCannonBase", null, typeof(EnemyFlakCannonScript)).At(420, 0.5f, 10);
		// The box and the body go on the gun, not on the base. WireEnemies hands this object to
		// the flak script as FlakCollider and hands the base over as EnemyFlakCannon.
		Obj("EnemyFlakCannon", "EnemyFlakCannonBase", typeof(EnemyFlakCannonRotationScript), typeof(LineRenderer), typeof(AudioSource))
			.EnemyLocal(0, 0.8f).Box(3, 1.5f, 3).Body();
		// The barrel's clip runs 0.3 s with no loop mode given.
		Clip(Obj("EnemyFlakCannonBarrel", "EnemyFlakCannon"), "FlakBarrel", 0.3f);
		// The muzzle flare sits 1.2 ahead on the gun.
		Clip(Obj("EnemyFlakCannonMuzzleFlare", "EnemyFlakCannon").EnemyLocal(0, 0, 1.2f), "MuzzleFlare", 0.05f);
		// The fires and the smoke hang on the gun, so they move with it as it aims.
		foreach (var f in new[] { "EnemyFlakFire1", "EnemyFlakFire2", "EnemyFlakSmoke" }) EnemyFx(f, "EnemyFlakCannon");
		// the burst's own lifetime (Unity's particle autodestruct) stands in as BulettScript
		Prefab("FlakCannonShot", typeof(ParticleEmitter), typeof(BulettScript)).Box(1.5f, 1.5f, 1.5f).Body();

		// zeppelin: keeps ahead of the camera; two gun turrets, from level 7 rockets in place of the second
		Obj("EnemyZeppelin", null, typeof(enemyZeppelinScript)).At(12, 27, 11).Box(8, 2.5f, 3).Body();
		// Two fire effects on the zeppelin, with no scripts of their own.
		foreach (var f in new[] { "Fire1Anim", "Fire2Anim" }) EnemyFx(f, "EnemyZeppelin");
		// The propeller sits at the zeppelin's local x 4 and loops on a 0.3 s cycle.
		Clip(Obj("PropelerAnim", "EnemyZeppelin").EnemyLocal(4, 0), "ZeppelinPropeler", 0.3f, WrapMode.Loop);
		// The first turret base sits at local (1.5, -1.4).
		Obj("ZeppelinTurretBase", "EnemyZeppelin", typeof(enemyZeppelinTurretBaseScript), typeof(Renderer)).EnemyLocal(1.5f, -1.4f);
		Obj("ZeppelinTurretGun", "ZeppelinTurretBase", typeof(enemyZeppelinTurretGunScript), typeof(AudioSource), typeof(Renderer));
		// The second turret base sits at (-1.5, -1.4), the same spot as ZeppelinRocketBase below,
		// which takes its place from level 7.
		Obj("ZeppelinTurretBase1", "EnemyZeppelin", typeof(enemyZeppelinTurretBaseScript1), typeof(Renderer)).EnemyLocal(-1.5f, -1.4f);
		Obj("ZeppelinTurretGun1", "ZeppelinTurretBase1", typeof(enemyZeppelinTurretGunScript1), typeof(AudioSource), typeof(Renderer));
		// i 0 gives the suffix "" and x 1.5, and i 1 gives "1" and x -1.5. Each shot origin and
		// muzzle flare therefore sits under the turret with the same suffix, at y -1.8 and z -1.
		for (int i = 0; i < 2; i++)
		{
			float x = i == 0 ? 1.5f : -1.5f;
			Obj("ZeppelinShootOrigin" + (i == 0 ? "" : "1"), "EnemyZeppelin").EnemyLocal(x, -1.8f, -1);
			Clip(Obj("ZeppelinMuzzleFlare" + (i == 0 ? "" : "1"), "EnemyZeppelin").EnemyLocal(x, -1.8f, -1), "MuzzleFlare", 0.05f);
		}
		// One bullet prefab serves both zeppelin guns; WireEnemies hands it to each.
		Prefab("BulletZeppelin", typeof(BulettScript), typeof(Renderer)).Box(0.3f, 0.3f, 0.3f).EnemyShotBody();
		// The rocket base starts hidden at the second turret's spot.
		Obj("ZeppelinRocketBase", "EnemyZeppelin", typeof(EnemyZeppelinRocketBaseScript), typeof(Renderer)).EnemyLocal(-1.5f, -1.4f).EnemyHidden();
		// The rocket holder sits 0.2 below the rocket base and also starts hidden.
		Obj("ZeppelinRocketHolder", "EnemyZeppelin", typeof(EnemyZeppelinRocketHolderScript), typeof(Renderer)).EnemyLocal(-1.5f, -1.6f).EnemyHidden();
		// i 1 and i 2 each build a holder at local z 0.3 or -0.3 under ZeppelinRocketHolder, with
		// one rocket inside it. Each rocket has its own script type.
		for (int i = 1; i <= 2; i++)
		{
			var script = i == 1 ? typeof(EnemyZeppelinRocket1Script) : typeof(EnemyZeppelinRocket2Script);
			Obj("ZeppelinRocket" + i + "Holder", "ZeppelinRocketHolder").EnemyLocal(0, 0, i == 1 ? 0.3f : -0.3f);
			// Each rocket is a hidden shot body inside its holder, so it moves by the velocity its
			// script sets.
			Obj("ZeppelinRocket" + i, "ZeppelinRocket" + i + "Holder", script, typeof(Renderer)).EnemyShotBody().EnemyHidden();
			// The smoke is named after its rocket, for example "ZeppelinRocket1Smoke".
			EnemyFx("ZeppelinRocket" + i + "Smoke", "ZeppelinRocket" + i);
		}
		Prefab("ZeppelinRocketExplosion", typeof(ParticleEmitter), typeof(AudioSource));
		// Both direction objects start at the same point, (30, 20, 10). Each turret follows the
		// one with its own suffix (see WireEnemies).
		Obj("EnemyZeppelinDirection", null, typeof(EnemyZeppelinDirectionScript)).At(30, 20, 10);
		Obj("EnemyZeppelinDirection1", null, typeof(EnemyZeppelinDirectionScript1)).At(30, 20, 10);
		// The zeppelin's rocket tracker is separate from the rocket truck's RocketTracker and
		// starts at (30, 5, 10).
		Obj("EnemyZeppelinRocketTracker", null, typeof(ZeppelinRocketTrackerScript)).At(30, 5, 10);
		Obj("ZeppelinRocketTrackerCrosshair", "EnemyZeppelinRocketTracker", typeof(Renderer)).EnemyHidden();

		// The health bars are roots with hidden renderers. Other scripts find them by the names in
		// EnemyHealthBars.
		foreach (var (name, script) in EnemyHealthBars) Obj(name, null, script, typeof(Renderer)).EnemyHidden();
		Obj("EnemyStats", null, typeof(EnemyStatsScript));
	}

	/// <summary>
	/// Fills each enemy script's fields with the objects that CreateEnemies built, then fills
	/// fields of other parts' scripts that name these objects differently.
	/// </summary>
	static void WireEnemies()
	{
		// The camera and the plane come from CreatePlane, so those objects must already exist when
		// this runs.
		var cam = Find("Main Camera");
		var letalo = Find("Letalo");

		var plane = Get<Enemy1Script>("Enemy1");
		plane.MainCamera = cam;
		plane.EnemyDirection = Find("EnemyPlaneDirection");
		plane.propeler = Find("EnemyPlanePropeler");
		plane.fire = Find("EnemyPlaneFire");
		plane.fire1 = Find("EnemyPlaneFire1");
		plane.smoke = Find("EnemyPlaneSmoke");
		plane.MuzzleFlare1 = Find("EnemyMuzzleFlare1");
		plane.MuzzleFlare2 = Find("EnemyMuzzleFlare2");
		plane.MuzzleFlare3 = Find("EnemyMuzzleFlare3");
		// bullet gets the prefab's Rigidbody, not its GameObject.
		plane.bullet = Get<Rigidbody>("BulletPlane");
		Get<EnemyPlaneDirectionScript>("EnemyPlaneDirection").letalo = letalo;

		var truck = Get<GroundEnemy1Script>("EnemyTruck");
		truck.MainCamera = cam;
		truck.truckAnimation = Find("EnemyTruckBody");
		// Paths are used because both trucks have children named TruckFire1 to TruckFire3; a bare
		// name could match the wrong truck.
		truck.fire1 = Find("EnemyTruck/TruckFire1");
		truck.fire2 = Find("EnemyTruck/TruckFire2");
		truck.fire3 = Find("EnemyTruck/TruckFire3");
		var turret = Get<GroundEnemy1TurretScript>("EnemyGround1Turret");
		turret.bullet = Get<Rigidbody>("BulletTruck");
		turret.MuzzleFlare = Find("TurretMuzzleFlare");
		// The truck's ShootOrigin fires from the turret's barrel end, which is a child of the
		// turret rather than of ShootOrigin.
		Get<EnemyTruckGunBulletOriginScript>("ShootOrigin").origin = Find("TurretBarrelEnd");
		var aim = Get<EnemyGround1DirectionScript>("EnemyGround1Direction");
		aim.LetaloTransform = letalo.transform;
		// The aim script turns the turret object, not the truck.
		aim.EnemyTruckTurret = Find("EnemyGround1Turret");

		var white = Get<EnemyWhiteTruckScript>("EnemyWhiteTruck");
		white.MainCamera = cam;
		white.truckAnimation = Find("EnemyWhiteTruckBody");
		white.fire1 = Find("EnemyWhiteTruck/TruckFire1");
		white.fire2 = Find("EnemyWhiteTruck/TruckFire2");
		white.fire3 = Find("EnemyWhiteTruck/TruckFire3");
		// The rocket truck knows its homing target, RocketTracker, the same object that the
		// rocket's target is set to below.
		white.EnemyRocketTracker = Find("RocketTracker");
		var launcher = Get<EnemyWhiteTruckRocketHolderScript>("EnemyWhiteTruckRocketHolder");
		launcher.Rocket = Get<Rigidbody>("Rocket");
		launcher.RocketHolder = Find("LauncherRocketHolder");
		// Both truck bodies carry an EnemyTruckScript, and each gets its own three wheel
		// transforms found by path under that body.
		foreach (var body in new[] { "EnemyTruckBody", "EnemyWhiteTruckBody" })
		{
			var wheels = Get<EnemyTruckScript>(body);
			wheels.wheelFront = Find(body + "/TruckWheelFront").transform;
			wheels.wheelMid = Find(body + "/TruckWheelMid").transform;
			wheels.wheelRear = Find(body + "/TruckWheelRear").transform;
		}
		var rocket = Get<EnemyRocketScript>("Rocket");
		rocket.RocketSmoke = Find("RocketSmoke");
		rocket.explosion = Find("EnemyRocketExplosion").transform;
		rocket.target = Find("RocketTracker").transform;
		rocket.letalo = letalo;
		var tracker = Get<EnemyRocketTrackerScript>("RocketTracker");
		// All six explosion fields point at the same transform, EnemyRocketExplosion.
		tracker.explosion = tracker.explosion1 = tracker.explosion2 = tracker.explosion3 = tracker.explosion4 = tracker.explosion5 = Find("EnemyRocketExplosion").transform;

		var flak = Get<EnemyFlakCannonRotationScript>("EnemyFlakCannon");
		flak.MainCamera = cam;
		// The field names are swapped against the object names: EnemyFlakCannon gets the base, and
		// FlakCollider gets the gun object that carries the box.
		flak.EnemyFlakCannon = Find("EnemyFlakCannonBase");
		flak.FlakCollider = Find("EnemyFlakCannon");
		flak.FlakCannonShot = Find("FlakCannonShot");
		flak.FlakCannonBarrel = Find("EnemyFlakCannonBarrel");
		flak.FlakCannonMuzzleFlare = Find("EnemyFlakCannonMuzzleFlare");
		flak.Fire1 = Find("EnemyFlakFire1");
		flak.Fire2 = Find("EnemyFlakFire2");
		flak.Smoke = Find("EnemyFlakSmoke");

		Get<enemyZeppelinScript>("EnemyZeppelin").Kamera = cam;
		var zd = Get<EnemyZeppelinDirectionScript>("EnemyZeppelinDirection");
		zd.LetaloTransform = letalo.transform;
		zd.zeppelinPosition = Find("EnemyZeppelin").transform;
		Get<EnemyZeppelinDirectionScript1>("EnemyZeppelinDirection1").LetaloTransform = letalo.transform;
		// The suffixes "" and "1" pair each gun and each turret base with the direction object,
		// shot origin and muzzle flare of the same suffix. Both guns get BulletZeppelin.
		foreach (var n in new[] { "", "1" })
		{
			var gun = (enemyZeppelinTurretGunScript)Find("ZeppelinTurretGun" + n).GetComponent(typeof(enemyZeppelinTurretGunScript));
			gun.EnemyZeppelinDirection = Find("EnemyZeppelinDirection" + n).transform;
			gun.ShootOrigin = Find("ZeppelinShootOrigin" + n);
			gun.MuzzleFlare = Find("ZeppelinMuzzleFlare" + n);
			gun.bullet = Get<Rigidbody>("BulletZeppelin");
			((enemyZeppelinTurretBaseScript)Find("ZeppelinTurretBase" + n).GetComponent(typeof(enemyZeppelinTurretBaseScript))).EnemyZeppelinDirection = Find("EnemyZeppelinDirection" + n).transform;
		}
		// The two rockets share one tracker and one explosion object.
		var zr1 = Get<EnemyZeppelinRocket1Script>("ZeppelinRocket1");
		zr1.ZeppelinRocketTracker = Find("EnemyZeppelinRocketTracker");
		zr1.explosion = Find("ZeppelinRocketExplosion");
		var zr2 = Get<EnemyZeppelinRocket2Script>("ZeppelinRocket2");
		zr2.ZeppelinRocketTracker = Find("EnemyZeppelinRocketTracker");
		zr2.explosion = Find("ZeppelinRocketExplosion");
		var zbase = Get<EnemyZeppelinRocketBaseScript>("ZeppelinRocketBase");
		zbase.Rocket1 = Find("ZeppelinRocket1");
		zbase.Rocket2 = Find("ZeppelinRocket2");
		// RocketTracker on this script is the crosshair child, not the tracker object itself.
		var ztracker = Get<ZeppelinRocketTrackerScript>("EnemyZeppelinRocketTracker");
		ztracker.Rocket1 = Find("ZeppelinRocket1");
		ztracker.Rocket2 = Find("ZeppelinRocket2");
		ztracker.RocketTracker = Find("ZeppelinRocketTrackerCrosshair");

		Get<EnemyStatsScript>("EnemyStats").MainCamera = cam;

		// fields of other parts' scripts that name our objects otherwise than the objects' names (set only if still empty)
		EnemyFill<MainCameraScript>("EnemyFlakCannon", Find("EnemyFlakCannonBase"));
		EnemyFill<MainCameraScript>("EnemyFlakCannonPrimary", Find("EnemyFlakCannon"));
		EnemyFill<MainCameraScript>("Enemy1Tracker", Find("EnemyPlaneDirection"));
		EnemyFill<MainCameraScript>("EnemyDirection", Find("EnemyPlaneDirection"));
		// PlayerUpgradeStatsScript's EnemyTruck gets the turret, the same object that WireMenus
		// finds with MenuWith<GroundEnemy1TurretScript>.
		EnemyFill<PlayerUpgradeStatsScript>("EnemyTruck", Find("EnemyGround1Turret"));
		EnemyFill<PlayerUpgradeStatsScript>("EnemyWhiteTruck", Find("EnemyWhiteTruckRocketHolder"));
		// BombScript's fields drop the "Enemy" prefix; FlakCannon gets the gun object with the
		// collider, not the base.
		EnemyFill<BombScript>("Truck", Find("EnemyTruck"));
		EnemyFill<BombScript>("WhiteTruck", Find("EnemyWhiteTruck"));
		EnemyFill<BombScript>("FlakCannon", Find("EnemyFlakCannon"));
	}

	/// <summary>
	/// Visits each object in named that carries a T; an object listed more than once is visited
	/// once. Through reflection it sets the public field named field when that field's value is not
	/// a UnityEngine.Object. If no object carries T, nothing changes.
	/// </summary>
	static void EnemyFill<T>(string field, GameObject value) where T : Component
	{
		foreach (var script in named.Values.Distinct().Select(go => go.GetComponent<T>()).Where(s => s != null))
		{
			// GetField(string) finds only public fields, so field must be a public field of T.
			var f = typeof(T).GetField(field);
			// Only fields without an object are filled, so a value already set by the other part's
			// wiring stays as it is.
			if (f.GetValue(script) as UnityEngine.Object == null) f.SetValue(script, value);
		}
	}
}
