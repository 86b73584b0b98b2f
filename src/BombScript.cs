/*
 * Orients and detonates a bomb object. On start it looks up the scene objects it needs by name,
 * plays the BombDoor2 sound and pitches itself toward SecondaryPointer. Each physics step it tips
 * its nose further. Once its height is 1 or lower it fires its explosion effects, swaps the door
 * sound for the BombManager sound and detaches its camera and fire effect. It then reports its
 * distances to Letalo and to ten targets and destroys itself. BombNumber passes a bomb index on to
 * the bomb camera's script.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BombScript : MonoBehaviour
{
	public float FallSpeed = 1;

	public float BackSpeed = 1;

	public GameObject explosion;

	public GameObject WhiteTruck;

	public GameObject FlakCannon;

	public GameObject Truck;

	public GameObject Airport;

	public GameObject Armory;

	public GameObject TankGarage;

	public GameObject FuelStorage;

	public GameObject Factory1;

	public GameObject Factory2;

	public GameObject Factory3;

	public GameObject SecondaryPointer;

	public float distanceWhiteTruck;

	public float distanceTruck;

	public float distanceFlakCannon;

	public GameObject weapon1;

	public GameObject Letalo;

	public int Check;

	public float x;

	public GameObject BombCamera;

	public int bombNr;

	public GameObject FireExplosion;

	public GameObject PlayerStats;

	public GameObject BombManager;

	public GameObject BombDoor2;

	public virtual void Start()
	{
		// Every lookup is by exact object name. If an object is missing, its field stays null and
		// the first use of it further down fails.
		PlayerStats = GameObject.Find("PlayerStats");
		WhiteTruck = GameObject.Find("EnemyWhiteTruck");
		FlakCannon = GameObject.Find("EnemyFlakCannon");
		Truck = GameObject.Find("EnemyTruck");
		weapon1 = GameObject.Find("weapon1");
		Letalo = GameObject.Find("Letalo");
		Airport = GameObject.Find("Airport");
		Armory = GameObject.Find("Armory");
		TankGarage = GameObject.Find("TankGarage");
		FuelStorage = GameObject.Find("FuelStorage");
		Factory1 = GameObject.Find("Factory1");
		Factory2 = GameObject.Find("Factory2");
		Factory3 = GameObject.Find("Factory3");
		SecondaryPointer = GameObject.Find("SecondaryPointer");
		BombManager = GameObject.Find("BombManager");
		BombDoor2 = GameObject.Find("BombDoor2");
		// These three assignments set Y to 90, then X to 0, then Z to 0. Each one reads back the
		// angles the previous one left.
		transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, 90, transform.rotation.eulerAngles.z);
		transform.rotation = Quaternion.Euler(0, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
		transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, 0);
		x = 1;
		((AudioSource)BombDoor2.GetComponent(typeof(AudioSource))).Play();
		// These overwrite whatever FallSpeed and BackSpeed held from their initializers or the
		// Inspector.
		FallSpeed = 1;
		BackSpeed = 0;
		Vector3 pointerPosition = SecondaryPointer.transform.position;
		// This is the slope of the line from the bomb to SecondaryPointer in the X-Y plane. Equal
		// X values give an infinite or NaN slope, which the clamps below handle.
		float slope = (pointerPosition.y - transform.position.y) / (pointerPosition.x - transform.position.x);
		// Asin only accepts -1 to 1, so the slope is clamped to ±0.99. A NaN slope fails this
		// first test and becomes 0.99.
		if (!(slope < 1))
		{
			slope = 0.99f;
		}
		if (!(slope > -1))
		{
			slope = -0.99f;
		}
		// Asin returns radians, which are converted to degrees and negated to give the X pitch.
		// For example, slope 0.5 gives asin 0.524 rad, which is 30 degrees, so X becomes -30.
		transform.localRotation = Quaternion.Euler(-(180 * Mathf.Asin(slope)) / Mathf.PI, transform.localRotation.eulerAngles.y, transform.localRotation.eulerAngles.z);
	}

	public virtual void BombNumber(object BombNr)
	{
		// The argument arrives boxed as object and is unboxed to an int before being forwarded to
		// BombCameraScript.
		bombNr = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(BombNr);
		((BombCameraScript)BombCamera.GetComponent(typeof(BombCameraScript))).BombCameraControl(bombNr);
	}

	public virtual void FixedUpdate()
	{
		// This adds 2 degrees of X rotation every fixed step, so with a 0.02 s fixed step the bomb
		// turns 100 degrees per second.
		transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x + 2, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
		// Detonation happens once Y is 1 or lower. Everything in this block runs in that one step
		// and ends by destroying the bomb.
		if (!(transform.position.y > 1))
		{
			((BombExplosionScript)FireExplosion.GetComponent(typeof(BombExplosionScript))).Explosion();
			// FireExplosion is unparented before the bomb is destroyed, because destroying a
			// GameObject also destroys its children. BombCamera is detached below for the same
			// reason.
			FireExplosion.transform.parent = null;
			Instantiate(explosion, transform.position, Quaternion.identity);
			Vector3 whiteTruckPosition = WhiteTruck.transform.position;
			Vector3 truckPosition = Truck.transform.position;
			Vector3 flakCannonPosition = FlakCannon.transform.position;
			Vector3 airportPosition = Airport.transform.position;
			Vector3 armoryPosition = Armory.transform.position;
			Vector3 tankGaragePosition = TankGarage.transform.position;
			Vector3 fuelStoragePosition = FuelStorage.transform.position;
			Vector3 factory1Position = Factory1.transform.position;
			Vector3 factory2Position = Factory2.transform.position;
			Vector3 factory3Position = Factory3.transform.position;
			Vector3 planePosition = Letalo.transform.position;
			// This distance also sets the explosion volume as 0.8 + (40 - d) / 200. For example, d
			// = 40 gives 0.8, d = 0 gives 1.0 and d = 100 gives 0.5.
			float planeDistance = Vector3.Distance(transform.position, planePosition);
			// Each target is measured with its Z replaced by 10, so only its X and Y come from the
			// target, while the bomb's own Z is used as is.
			float whiteTruckDistance = Vector3.Distance(transform.position, new Vector3(whiteTruckPosition.x, whiteTruckPosition.y, 10));
			float truckDistance = Vector3.Distance(transform.position, new Vector3(truckPosition.x, truckPosition.y, 10));
			float flakCannonDistance = Vector3.Distance(transform.position, new Vector3(flakCannonPosition.x, flakCannonPosition.y, 10));
			float airportDistance = Vector3.Distance(transform.position, new Vector3(airportPosition.x, airportPosition.y, 10));
			float armoryDistance = Vector3.Distance(transform.position, new Vector3(armoryPosition.x, armoryPosition.y, 10));
			float tankGarageDistance = Vector3.Distance(transform.position, new Vector3(tankGaragePosition.x, tankGaragePosition.y, 10));
			float fuelStorageDistance = Vector3.Distance(transform.position, new Vector3(fuelStoragePosition.x, fuelStoragePosition.y, 10));
			float factory1Distance = Vector3.Distance(transform.position, new Vector3(factory1Position.x, factory1Position.y, 10));
			float factory2Distance = Vector3.Distance(transform.position, new Vector3(factory2Position.x, factory2Position.y, 10));
			float factory3Distance = Vector3.Distance(transform.position, new Vector3(factory3Position.x, factory3Position.y, 10));
			((AudioSource)BombManager.GetComponent(typeof(AudioSource))).volume = 0.8f + (40 - planeDistance) / 200;
			((AudioSource)BombDoor2.GetComponent(typeof(AudioSource))).Stop();
			((AudioSource)BombManager.GetComponent(typeof(AudioSource))).Play();
			// PlayerStatsScript receives only the Letalo distance. Weapon1.BombDistance receives
			// the ten target distances by position, so their order must match that method's
			// parameters.
			BombCamera.transform.parent = null;
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).BombProximity(planeDistance);
			((Weapon1)weapon1.GetComponent(typeof(Weapon1))).BombDistance(whiteTruckDistance, truckDistance, flakCannonDistance, airportDistance, armoryDistance, tankGarageDistance, fuelStorageDistance, factory1Distance, factory2Distance, factory3Distance);
			Destroy(gameObject);
		}
	}
}
