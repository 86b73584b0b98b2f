// The example plays the Unity player's part, not game logic: the player's weapons (gun, rockets, tracker, bombs) and their prefabs.
using UnityEngine;

public static partial class Scene
{
	static readonly string[] WeaponSounds = { "weapon1", "BuidlingAudioSource", "RocketExplosionAudio", "Rocket1", "Rocket2", "BombManager", "RicochetAudio" };

	// a rigidbody that the code moves by velocity and force, without gravity
	static GameObject WeaponBody(this GameObject go)
	{
		var body = go.AddComponent<Rigidbody>();
		body.useGravity = false;
		return go;
	}

	static GameObject WeaponAt(this GameObject go, float x, float y, float z)
	{
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	static void CreateWeapons()
	{
		// on the plane (its local z is the flight direction, local x up, local y across the wings): the gun at the nose,
		// its two muzzle flares at the wings, the sources of its sounds
		Obj("weapon1", "Letalo", typeof(Weapon1), typeof(LineRenderer), typeof(AudioSource)).WeaponAt(0, 0, 0.5f);
		for (int i = 1; i <= 2; i++)
			Clip(Obj("MuzzleFlare" + i, "weapon1", typeof(MuzzleFlare)).WeaponAt(0, i == 1 ? -0.5f : 0.5f, 0), "MuzzleFlash", 0.05f);
		Obj("BuidlingAudioSource", "weapon1", typeof(AudioSource));
		Obj("RocketExplosionAudio", "weapon1", typeof(AudioSource));
		Obj("RicochetAudio", "Letalo", typeof(RicochetScript), typeof(AudioSource));

		// rockets on their holders under the wings (no colliders: their own rays find the targets); Launch drops them along local -x
		var rockets = new[] { typeof(RocketScript1), typeof(RocketScript2) };
		for (int i = 1; i <= 2; i++)
		{
			Obj("rocketHolder" + i, "Letalo", typeof(RocketHolderScript)).WeaponAt(-0.2f, i == 1 ? -0.4f : 0.4f, 0);
			Obj("Rocket" + i, "rocketHolder" + i, rockets[i - 1], typeof(Renderer), typeof(AudioSource)).WeaponBody();
			Obj("PogonDim" + i, "Rocket" + i, typeof(ParticleEmitter)).GetComponent<ParticleEmitter>().emit = false;
		}
		Obj("CrosshairTracker", null, typeof(CrosshairTrackerScript), typeof(Renderer)).At(0, 100, -70);

		// bombs: the one in the bay, the manager (its sound is the bomb's blast), the dropped bomb with its camera and fire
		Obj("BayBomb", "Letalo", typeof(Renderer)).WeaponAt(-0.3f, 0, 0);
		Obj("BombManager", null, typeof(BombManagerScript), typeof(AudioSource));
		Prefab("Bomb", typeof(BombScript), typeof(Renderer)).AddComponent<Rigidbody>();
		Obj("BombCamera", "Bomb", typeof(Camera), typeof(BombCameraScript)).WeaponAt(8, 0, 0); // on the bomb's spin axis once Start turns it
		Obj("FireExplosion", "Bomb", typeof(BombExplosionScript), typeof(ParticleEmitter)).GetComponent<ParticleEmitter>().emit = false;

		Prefab("RocketExplosion", typeof(RocketExplosionScript), typeof(ParticleEmitter));
		Prefab("GunExplosion", typeof(ParticleEmitter));
		Prefab("BombExplosion", typeof(ParticleEmitter));
		Prefab("Bullet", typeof(BulettScript), typeof(Renderer), typeof(Rigidbody)); // Weapon1.Bullet; the gun itself fires rays
	}

	static void WireWeapons()
	{
		var cam = Find("Main Camera");
		var pointer = Get<PrimaryPointer>("PrimaryPointer");
		if (pointer.Weapon == null) pointer.Weapon = Find("weapon1"); // the aim script fires this gun
		var gun = Get<Weapon1>("weapon1");
		gun.explosion = Find("GunExplosion");
		gun.Bullet = Get<Rigidbody>("Bullet");
		gun.BuildingExplosionClip = Sounds(2);
		gun.RocketExplosionClip = Sounds(2);
		foreach (var s in WeaponSounds) Get<AudioSource>(s).clip = new AudioClip();
		for (int i = 1; i <= 2; i++) Get<MuzzleFlare>("MuzzleFlare" + i).Kamera = cam;
		Get<RicochetScript>("RicochetAudio").audioClip = Sounds(7);

		Get<RocketScript1>("Rocket1").explosion = Find("RocketExplosion").transform;
		Get<RocketScript2>("Rocket2").explosion = Find("RocketExplosion").transform;
		Get<CrosshairTrackerScript>("CrosshairTracker").Kamera = cam;

		var bombs = Get<BombManagerScript>("BombManager");
		bombs.primaryPointer = Find("PrimaryPointer");
		bombs.RocketButton = pointer.RocketButton; // the menus' rocket/bomb fire button
		var bomb = Get<BombScript>("Bomb");
		bomb.explosion = Find("BombExplosion");
		bomb.BombCamera = Find("Bomb/BombCamera");
		bomb.FireExplosion = Find("Bomb/FireExplosion");
	}
}
