// The example plays the Unity player's part, not game logic: the player's plane, its pointers, the camera and the world it flies over.
using System;
using UnityEngine;

public static partial class Scene
{
	// the plane's sounds (children of Letalo, named as LetaloScript's fields) and whether they loop
	static readonly (string name, bool loop)[] PlaneSounds =
	{
		("PropSound", true), ("PropMidSound", true), ("PropOutOfFuelSound", true), ("PlaneCrashSound", false),
		("crackingFire", true), ("EndTheme", false), ("AlarmAudio", true),
	};
	static readonly string[] PlaneEmitters = { "Fire1", "Fire2", "Smoke", "FireExplosion1", "FireExplosion2" };
	// gear legs and the clip each one's code plays (Wheel1 plays Wheel3Anim and so on, as SecondaryPointerScript has it)
	static readonly (string wheel, string clip, Vector3 at)[] PlaneWheels =
	{
		("Wheel1", "Wheel3Anim", new Vector3(-0.4f, -0.5f, 0.3f)), ("Wheel2", "Wheel2Anim", new Vector3(-0.4f, 0.5f, 0.3f)), ("Wheel3", "Wheel1Anim", new Vector3(-0.2f, 0, -0.8f)),
	};
	// parallax ground layers: script, start x of A and B (MainCameraScript's grass…Position), depth
	static readonly (string name, Type script, float a, float b, float z)[] GrassLayers =
	{
		("grass", typeof(grassScript), -5, 15, 6), ("grass1", typeof(grass1Script), 0, 20, 12), ("grass2", typeof(grass2Script), -7, 13, 20),
		("grass3", typeof(grass3Script), -11, 9, 30), ("grass4", typeof(grass4Script), -3, 17, 50), ("grass5", typeof(grass5Script), -9, 11, 90),
	};

	// The plane waits on the runway at x -3, wheels at height 1.2 (LetaloScript crashes at y <= 1); it flies at depth 10.
	const float PlaneStartX = -3, PlaneStartY = 1.2f, PlaneZ = 10;
	// The camera looks along +z from far back: half the screen's height is 5 units at the plane's depth,
	// as MainCameraScript's x offset (10*width/(2*height) - 2.3) assumes.
	const float CameraZ = -90;

	static AudioSource PlaneAudio(this GameObject go, bool loop = false)
	{
		var s = go.GetComponent<AudioSource>() ?? go.AddComponent<AudioSource>();
		s.clip = new AudioClip();
		s.loop = loop;
		return s;
	}

	static void CreatePlane()
	{
		// the plane: take-off roll to past x 2, where LetaloScript.ManualControl takes over
		var letalo = Obj("Letalo", null, typeof(LetaloScript)).At(PlaneStartX, PlaneStartY, PlaneZ).Box(0.6f, 2.4f, 2f).Body();
		letalo.transform.rotation = Quaternion.LookRotation(new Vector3(1, 0, 0), new Vector3(0, 0, 1)); // nose along +x, local x up, as in flight
		letalo.GetComponent<BoxCollider>().enabled = false; // ManualControl enables the plane's colliders
		Clip(letalo, "LetaloTakeOff", 3f).Curve("", "localPosition.x", 0, PlaneStartX, 3f, 2.2f);

		var body = Obj("LetaloBody", "Letalo", typeof(Renderer));
		Clip(body, "LetaloShotDown", 1f, WrapMode.Loop); // the default clip: ShotDown plays it and sets its speed
		Clip(body, "EndAnimationRotation", 2f);
		Obj("LetaloBodyFront", "LetaloBody", typeof(Renderer));
		var tail = Obj("LetaloBodyBack", "LetaloBody", typeof(Renderer), typeof(LetaloBackScript), typeof(Rigidbody));
		tail.GetComponent<Rigidbody>().useGravity = false; // ShotDown pushes it off with AddForce; LetaloBackScript drops it
		Obj("BackSmoke", "LetaloBodyBack", typeof(ParticleEmitter));
		var prop = Obj("propeler1", "Letalo", typeof(Renderer));
		prop.transform.localPosition = new Vector3(0, 0, 1.1f);
		Clip(prop, "Propeler", 0.2f, WrapMode.Loop);
		foreach (var (wheel, clip, at) in PlaneWheels)
		{
			var w = Obj(wheel, "Letalo", typeof(Renderer));
			w.transform.localPosition = at;
			Clip(w, clip, 1f);
		}
		foreach (var e in PlaneEmitters) Obj(e, "Letalo", typeof(ParticleEmitter));
		foreach (var (name, loop) in PlaneSounds) Obj(name, "Letalo").PlaneAudio(loop);
		Obj("PrimaryPointerCrosshair", "Letalo", typeof(Renderer));
		Obj("BombDoor2", "Letalo", typeof(Renderer)).PlaneAudio();
		Obj("EndGameLetalo", null, typeof(EndGameLetaloScript));
		Clip(Obj("impactFlare", null, typeof(ParticleEmitter)), "ImpactFlare", 0.1f);
		Prefab("explosion", typeof(ParticleEmitter));
		Prefab("explosion1", typeof(ParticleEmitter));

		// pointers: the aim point (moved by touch), the steering point the plane flies to (its clip lifts the plane off),
		// the out-of-fuel glide point and the autopilot's landing point
		var pp = Obj("PrimaryPointer", null, typeof(PrimaryPointer)).At(12, 4, 9);
		pp.PlaneAudio();
		Obj("PrimaryPointerGhost", "PrimaryPointer");
		Obj("PrimaryPointerCross", "PrimaryPointer", typeof(Renderer));
		var sp = Obj("SecondaryPointer", null, typeof(SecondaryPointerScript)).At(4, 2, 9);
		Obj("RedDot", "SecondaryPointer", typeof(Renderer));
		Clip(sp, "SecondaryPointer", 3.5f, WrapMode.Once, (1f, "GearUp"), (3f, "ManualControl"))
			.Curve("", "localPosition.x", 0, 4, 3.5f, 14).Curve("", "localPosition.y", 0, 2, 3.5f, 4).Curve("", "localPosition.z", 0, 9, 3.5f, 9);
		Obj("OutOfFuelPointer", null, typeof(OutOfFuelPointerScript)).At(0, 5, 9).PlaneAudio(true);
		var end = Obj("EndGameSecondaryPointer", null, typeof(EndGameSecondaryPointerScript), typeof(Animation)).At(0, 5, 9);
		end.PlaneAudio();
		var endAnim = end.GetComponent<Animation>();
		endAnim.AddClip(new AnimationClip(), "AutoPilot"); // AutoPilot… set its curves; its length follows them
		endAnim.playAutomatically = false;
		Clip(end, "FADE_OUT", 2f);

		Obj("PlayerStats", null, typeof(PlayerStatsScript));
		Obj("LowFuelAudioSource", "PlayerStats").PlaneAudio();

		// camera: follows the plane (MainCameraScript sets x from the plane, y while the plane is above 5.5)
		var cam = Obj("Main Camera", null, typeof(Camera), typeof(MainCameraScript)).At(PlaneStartX + 5.7f, 5.5f, CameraZ);
		cam.tag = "MainCamera";
		cam.GetComponent<Camera>().fieldOfView = (float)(2 * Math.Atan(5 / (PlaneZ - CameraZ)) * 180 / Math.PI);
		// the surface behind the play area that the touch ray hits: it goes with the camera, so it is behind every touch
		Obj("Backdrop", "Main Camera").Box(200, 200, 1).transform.localPosition = new Vector3(0, 0, 12.5f - CameraZ);

		// the world: the ground that weapons hit, the drifting test target,
		// the scrolling grass layers, tree lines, mountains, clouds and the light
		Obj("grass").At(1550, -1, PlaneZ).Box(3400, 2, 4);
		Obj("Tarca", null, typeof(TarcaTest)).At(PlaneStartX + 10, 5, 12.5f).Box(2, 2, 1);
		foreach (var (name, script, a, b, z) in GrassLayers)
		{
			Obj(name + "A", null, script, typeof(Renderer)).At(a, 0, z);
			Obj(name + "B", null, script, typeof(Renderer)).At(b, 0, z);
		}
		for (int i = 0; i < 3; i++) Obj("TreeLine" + (i + 1), null, typeof(Renderer)).At(i * 13.3f, 0, 14);
		for (int i = 0; i < 2; i++) Obj("Mountain" + (i + 1), null, typeof(MountainScript), typeof(Renderer)).At(i * 30, 9, 80);
		Prefab("cloudPrefab", typeof(CloudScript), typeof(Renderer));
		Prefab("cloudPrefab1", typeof(CloudScript), typeof(Renderer));
		Obj("Directional light", null, typeof(Light), typeof(ColorSetLight)).transform.rotation = Quaternion.Euler(50, -30, 0);
	}

	static void WirePlane()
	{
		// the fields that name the aim point "primaryPointer" and the camera "MainCamera"/"Kamera"/"kamera"
		var cam = Find("Main Camera");
		var pp = Find("PrimaryPointer");
		var letalo = Get<LetaloScript>("Letalo");
		letalo.primaryPointer = pp;
		letalo.MainCamera = cam;
		letalo.SecondaryPointerTransform = Find("SecondaryPointer").transform; // FixedUpdate steers to it in the step ManualControl starts
		var stats = Get<PlayerStatsScript>("PlayerStats");
		stats.primaryPointer = pp;
		stats.MainCamera = cam;
		Get<MainCameraScript>("Main Camera").primaryPointer = pp;
		Get<PrimaryPointer>("PrimaryPointer").kamera = cam;
		Get<SecondaryPointerScript>("SecondaryPointer").Kamera = cam;
		Get<OutOfFuelPointerScript>("OutOfFuelPointer").Kamera = cam;
		Get<TarcaTest>("Tarca").Kamera = cam;
		var end = Get<EndGameSecondaryPointerScript>("EndGameSecondaryPointer");
		end.EndAnim = end.gameObject; // its own Animation carries the autopilot's curves
		end.MainCamera = cam;
		for (int i = 1; i <= 2; i++) Get<MountainScript>("Mountain" + i).MainCamera = cam;
		foreach (var c in new[] { "cloudPrefab", "cloudPrefab1" }) Get<CloudScript>(c).MainCamera = cam;
		Get<ColorSetLight>("Directional light").colorArr = new[] { new Color(1, 1, 1, 1), new Color(1, 0.85f, 0.7f, 1), new Color(0.8f, 0.85f, 1, 1) };
	}
}
