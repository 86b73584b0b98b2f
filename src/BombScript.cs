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
		transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, 90, transform.rotation.eulerAngles.z);
		transform.rotation = Quaternion.Euler(0, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
		transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, 0);
		x = 1;
		((AudioSource)BombDoor2.GetComponent(typeof(AudioSource))).Play();
		FallSpeed = 1;
		BackSpeed = 0;
		Vector3 pointerPosition = SecondaryPointer.transform.position;
		float slope = (pointerPosition.y - transform.position.y) / (pointerPosition.x - transform.position.x);
		if (!(slope < 1))
		{
			slope = 0.99f;
		}
		if (!(slope > -1))
		{
			slope = -0.99f;
		}
		transform.localRotation = Quaternion.Euler(-(180 * Mathf.Asin(slope)) / Mathf.PI, transform.localRotation.eulerAngles.y, transform.localRotation.eulerAngles.z);
	}

	public virtual void BombNumber(object BombNr)
	{
		bombNr = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(BombNr);
		((BombCameraScript)BombCamera.GetComponent(typeof(BombCameraScript))).BombCameraControl(bombNr);
	}

	public virtual void FixedUpdate()
	{
		Vector3 whiteTruckPosition = default(Vector3);
		Vector3 truckPosition = default(Vector3);
		Vector3 flakCannonPosition = default(Vector3);
		Vector3 airportPosition = default(Vector3);
		Vector3 armoryPosition = default(Vector3);
		Vector3 tankGaragePosition = default(Vector3);
		Vector3 fuelStoragePosition = default(Vector3);
		Vector3 factory1Position = default(Vector3);
		Vector3 factory2Position = default(Vector3);
		Vector3 factory3Position = default(Vector3);
		Vector3 planePosition = default(Vector3);
		float planeDistance = default(float);
		float whiteTruckDistance = default(float);
		float truckDistance = default(float);
		float flakCannonDistance = default(float);
		float airportDistance = default(float);
		float armoryDistance = default(float);
		float tankGarageDistance = default(float);
		float fuelStorageDistance = default(float);
		float factory1Distance = default(float);
		float factory2Distance = default(float);
		float factory3Distance = default(float);
		transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x + 2, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
		if (!(transform.position.y > 1))
		{
			((BombExplosionScript)FireExplosion.GetComponent(typeof(BombExplosionScript))).Explosion();
			FireExplosion.transform.parent = null;
			Instantiate(explosion, transform.position, Quaternion.identity);
			whiteTruckPosition = WhiteTruck.transform.position;
			truckPosition = Truck.transform.position;
			flakCannonPosition = FlakCannon.transform.position;
			airportPosition = Airport.transform.position;
			armoryPosition = Armory.transform.position;
			tankGaragePosition = TankGarage.transform.position;
			fuelStoragePosition = FuelStorage.transform.position;
			factory1Position = Factory1.transform.position;
			factory2Position = Factory2.transform.position;
			factory3Position = Factory3.transform.position;
			planePosition = Letalo.transform.position;
			planeDistance = Vector3.Distance(transform.position, planePosition);
			whiteTruckDistance = Vector3.Distance(transform.position, new Vector3(whiteTruckPosition.x, whiteTruckPosition.y, 10));
			truckDistance = Vector3.Distance(transform.position, new Vector3(truckPosition.x, truckPosition.y, 10));
			flakCannonDistance = Vector3.Distance(transform.position, new Vector3(flakCannonPosition.x, flakCannonPosition.y, 10));
			airportDistance = Vector3.Distance(transform.position, new Vector3(airportPosition.x, airportPosition.y, 10));
			armoryDistance = Vector3.Distance(transform.position, new Vector3(armoryPosition.x, armoryPosition.y, 10));
			tankGarageDistance = Vector3.Distance(transform.position, new Vector3(tankGaragePosition.x, tankGaragePosition.y, 10));
			fuelStorageDistance = Vector3.Distance(transform.position, new Vector3(fuelStoragePosition.x, fuelStoragePosition.y, 10));
			factory1Distance = Vector3.Distance(transform.position, new Vector3(factory1Position.x, factory1Position.y, 10));
			factory2Distance = Vector3.Distance(transform.position, new Vector3(factory2Position.x, factory2Position.y, 10));
			factory3Distance = Vector3.Distance(transform.position, new Vector3(factory3Position.x, factory3Position.y, 10));
			((AudioSource)BombManager.GetComponent(typeof(AudioSource))).volume = 0.8f + (40 - planeDistance) / 200;
			((AudioSource)BombDoor2.GetComponent(typeof(AudioSource))).Stop();
			((AudioSource)BombManager.GetComponent(typeof(AudioSource))).Play();
			BombCamera.transform.parent = null;
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).BombProximity(planeDistance);
			((Weapon1)weapon1.GetComponent(typeof(Weapon1))).BombDistance(whiteTruckDistance, truckDistance, flakCannonDistance, airportDistance, armoryDistance, tankGarageDistance, fuelStorageDistance, factory1Distance, factory2Distance, factory3Distance);
			Destroy(gameObject);
		}
	}
}
