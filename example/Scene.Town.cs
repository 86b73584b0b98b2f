// The example plays the Unity player's part, not game logic: the town (fences, building rows, city defences, siren) and the geese.
using System;
using StandIn;
using UnityEngine;

public static partial class Scene
{
	// buildings: row, x along the row, height; each row's order is the order its Selecter moves them in
	static readonly (string name, string row, float x, float h)[] townBuildings =
	{
		("Factory1", "EnemyTownFrontLine", 0, 4), ("Factory2", "EnemyTownFrontLine", 12, 4), ("Factory3", "EnemyTownFrontLine", 24, 4),
		("TankGarage", "EnemyTownBackLine", 0, 3), ("FuelStorage", "EnemyTownBackLine", 12, 3),
		("Airport", "EnemyTownBackLine", 24, 3), ("Armory", "EnemyTownBackLine", 36, 3),
	};
	static readonly (string name, string wing, float x, float y)[] townGeese =
	{
		("GooseMain", "GooseWingScript", 60, 12), ("Goose1", "Goose1WingScript", 60.7f, 12.55f), ("Goose2", "Goose2WingScript", 61, 11.6f),
	};

	static Type TownType(string name) => typeof(Weapon1).Assembly.GetType(name, true);

	static void TownSet(Component script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);

	static GameObject TownEmitter(string name, string parent)
	{
		var go = Obj(name, parent, typeof(ParticleEmitter));
		go.GetComponent<ParticleEmitter>().emit = false;
		return go;
	}

	static void CreateTown()
	{
		// the fence: two 24-long pieces that leapfrog by 48, the town's first post on Fence1
		Obj("Fence1", null, typeof(FenceScript)).At(1540, 0, 10.5f);
		Obj("Fence2", null, typeof(FenceScript)).At(1564, 0, 10.5f);
		Obj("FenceBegin", "Fence1", typeof(Renderer));
		foreach (var f in new[] { "Fence1", "Fence2" }) Obj("FenceEnd", f, typeof(Renderer)).At(Find(f).transform.position.x + 24, 0, 10.5f);

		// the two rows; a building's box stands on the ground and spans the plane (z 10) and the shot rays (z 11)
		Obj("EnemyTownFrontLine", null, typeof(EnemyTownFrontLineScript)).At(1550, 0, 10.5f);
		Obj("EnemyTownBackLine", null, typeof(EnemyTownBackLineScript)).At(1556, 0, 10.5f);
		foreach (var b in townBuildings)
		{
			var go = Obj(b.name, b.row, typeof(Renderer), TownType(b.name + "Script")).Box(5, b.h, 2);
			go.GetComponent<BoxCollider>().center = new Vector3(0, b.h / 2, 0);
			go.transform.localPosition = new Vector3(b.x, 0, 0);
			var bar = Obj(b.name + "HealthIndicator", b.name, typeof(Renderer), TownType(b.name + "HealthIndicatorScript"));
			bar.transform.localPosition = new Vector3(0, b.h + 0.5f, 0);
			bar.transform.localScale = new Vector3(0.3f, 0.05f, 0.05f);
			foreach (var part in new[] { "FireExplosion1", "FireExplosion2", "Smoke" }) TownEmitter(b.name + part, b.name).transform.localPosition = new Vector3(0, b.h, 0);
		}
		Prefab("BuildingExplosion", typeof(ParticleEmitter));

		// city flak: the base scrolls, the primary turns to the plane and fires
		Obj("EnemyCityFlakCannon", null, typeof(EnemyCityFlakCannonScript)).At(1550, 0, 11);
		Obj("CityFlakCannonPrimary", "EnemyCityFlakCannon", typeof(EnemyCityFlakCannonRotationScript), typeof(LineRenderer), typeof(AudioSource))
			.transform.localPosition = new Vector3(0, 1, 0);
		Clip(Obj("CityFlakCannonBarrel", "CityFlakCannonPrimary", typeof(Renderer)), "CityFlakCannonBarrel", 0.3f);
		Clip(Obj("CityFlakMuzzleFlare", "CityFlakCannonPrimary", typeof(Renderer)), "CityFlakMuzzleFlare", 0.1f);
		Find("CityFlakMuzzleFlare").transform.localPosition = new Vector3(0, 0, 1.5f);
		Prefab("CityFlakCannonShot", typeof(ParticleEmitter), typeof(BulettScript)).Box(1.5f, 1.5f, 1.5f);

		// city defence: the barrel fires the enemies' homing Rocket from its holder
		Obj("CityDefenceBarrel", null, typeof(CityDefenceBarrelScript), typeof(Renderer)).At(1620, 1, 11);
		Obj("CityDefenceRocketHolder", "CityDefenceBarrel").transform.localPosition = new Vector3(0, 0, 1);

		Obj("SirenControl", null, typeof(SirenScript), typeof(AudioSource));

		// the geese's territory point, just ahead of the plane
		var letalo = Find("Letalo").transform.position;
		Obj("LetaloPoint", "Letalo").At(letalo.x + 1.5f, letalo.y, letalo.z);

		// geese: a box on the bird (rays at z 11, the plane at z 10), wings with the flap events, the body pose clip
		foreach (var g in townGeese)
		{
			Obj(g.name, null, TownType(g.name == "GooseMain" ? "GooseMainScript" : g.name + "MainScript"), typeof(AudioSource)).At(g.x, g.y, 10).Box(0.8f, 0.5f, 2.5f);
			foreach (var (wing, clip) in new[] { ("LevoKriloAnim", "GoskaLevoKrilo"), ("DesnoKriloAnim", "GoskaDesnoKrilo") })
				Clip(Obj(wing, g.name, typeof(Renderer), TownType(g.wing)), clip, 1f, WrapMode.Once,
					(0.1f, "WingFlapStart"), (0.4f, "WingFlapEnd"), (1f, "WingFlapFinished"));
			Clip(Obj("GoskaTelo", g.name), "GoskaBody", 0.5f);
			Obj("GoskaHead", g.name, typeof(Renderer));
			Obj("GoskaBody", g.name, typeof(Renderer));
			TownEmitter("Feathers", g.name);
			Obj("EndFlip", g.name, typeof(AudioSource)).GetComponent<AudioSource>().clip = new AudioClip();
		}
	}

	static void WireTown()
	{
		var cam = Find("Main Camera");
		foreach (var f in new[] { "Fence1", "Fence2" })
		{
			var s = Get<FenceScript>(f);
			s.MainCamera = cam;
			s.FenceBegin = Find("Fence1/FenceBegin");
			s.FenceEnd = Find(f + "/FenceEnd");
			s.OtherFence = Find(f == "Fence1" ? "Fence2" : "Fence1");
			s.CityFlakCannon = Find("EnemyCityFlakCannon");
			s.FlakCannonPrimary = Find("CityFlakCannonPrimary");
		}
		Get<EnemyTownBackLineScript>("EnemyTownBackLine").MainCamera = cam;
		foreach (var b in townBuildings)
		{
			var s = Find(b.name).GetComponent(TownType(b.name + "Script"));
			foreach (var part in new[] { "FireExplosion1", "FireExplosion2", "Smoke" }) TownSet(s, part, Find(b.name + "/" + b.name + part));
			TownSet(s, "Explosion", Find("BuildingExplosion"));
		}

		var flak = Get<EnemyCityFlakCannonRotationScript>("CityFlakCannonPrimary");
		flak.EnemyFlakCannon = Find("EnemyCityFlakCannon");
		flak.FlakCannonShot = Find("CityFlakCannonShot");
		flak.FlakCannonBarrel = Find("CityFlakCannonBarrel");
		flak.MuzzleFlare = Find("CityFlakMuzzleFlare");
		flak.MainCamera = cam;
		flak.ShotAudio = Get<AudioSource>("CityFlakCannonPrimary");
		flak.ShotAudio.clip = new AudioClip();

		var barrel = Get<CityDefenceBarrelScript>("CityDefenceBarrel");
		barrel.RocketHolder = Find("CityDefenceRocketHolder");
		barrel.Rocket = Get<EnemyWhiteTruckRocketHolderScript>("EnemyWhiteTruckRocketHolder").Rocket; // the enemies' homing Rocket

		var siren = Get<SirenScript>("SirenControl");
		siren.SirenAudioSource = Get<AudioSource>("SirenControl");
		siren.SirenClip = Sounds(3);

		foreach (var g in townGeese)
		{
			var s = Find(g.name).GetComponent(TownType(g.name == "GooseMain" ? "GooseMainScript" : g.name + "MainScript"));
			foreach (var part in new[] { "LevoKriloAnim", "DesnoKriloAnim", "GoskaTelo", "GoskaHead", "GoskaBody" }) TownSet(s, part, Find(g.name + "/" + part));
			TownSet(s, "Explosion", Find(g.name + "/Feathers"));
			TownSet(s, "GooseSoundSource", Get<AudioSource>(g.name));
			TownSet(s, "EndFlip", Get<AudioSource>(g.name + "/EndFlip"));
			TownSet(s, "GooseSoundClip", Sounds(10));
			TownSet(s, "GoosePanicClip", Sounds(3));
			foreach (var wing in new[] { "LevoKriloAnim", "DesnoKriloAnim" }) TownSet(Find(g.name + "/" + wing).GetComponent(TownType(g.wing)), "GooseMain", Find(g.name));
		}
	}
}
