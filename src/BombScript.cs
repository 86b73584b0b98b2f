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
		Vector3 vector = default(Vector3);
		float num = default(float);
		transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, 90, transform.rotation.eulerAngles.z);
		transform.rotation = Quaternion.Euler(0, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
		transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, 0);
		x = 1;
		((AudioSource)BombDoor2.GetComponent(typeof(AudioSource))).Play();
		FallSpeed = 1;
		BackSpeed = 0;
		vector = SecondaryPointer.transform.position;
		num = (vector.y - transform.position.y) / (vector.x - transform.position.x);
		if (!(num < 1))
		{
			num = 0.99f;
		}
		if (!(num > -1))
		{
			num = -0.99f;
		}
		transform.localRotation = Quaternion.Euler(-(180 * Mathf.Asin(num)) / Mathf.PI, transform.localRotation.eulerAngles.y, transform.localRotation.eulerAngles.z);
	}

	public virtual void BombNumber(object BombNr)
	{
		bombNr = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(BombNr);
		((BombCameraScript)BombCamera.GetComponent(typeof(BombCameraScript))).BombCameraControl(bombNr);
	}

	public virtual void FixedUpdate()
	{
		Vector3 position = default(Vector3);
		Vector3 position2 = default(Vector3);
		Vector3 position3 = default(Vector3);
		Vector3 position4 = default(Vector3);
		Vector3 position5 = default(Vector3);
		Vector3 position6 = default(Vector3);
		Vector3 position7 = default(Vector3);
		Vector3 position8 = default(Vector3);
		Vector3 position9 = default(Vector3);
		Vector3 position10 = default(Vector3);
		Vector3 position11 = default(Vector3);
		float num = default(float);
		float num2 = default(float);
		float num3 = default(float);
		float num4 = default(float);
		float num5 = default(float);
		float num6 = default(float);
		float num7 = default(float);
		float num8 = default(float);
		float num9 = default(float);
		float num10 = default(float);
		float num11 = default(float);
		transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x + 2, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
		if (!(transform.position.y > 1))
		{
			((BombExplosionScript)FireExplosion.GetComponent(typeof(BombExplosionScript))).Explosion();
			FireExplosion.transform.parent = null;
			Instantiate(explosion, transform.position, Quaternion.identity);
			position = WhiteTruck.transform.position;
			position2 = Truck.transform.position;
			position3 = FlakCannon.transform.position;
			position4 = Airport.transform.position;
			position5 = Armory.transform.position;
			position6 = TankGarage.transform.position;
			position7 = FuelStorage.transform.position;
			position8 = Factory1.transform.position;
			position9 = Factory2.transform.position;
			position10 = Factory3.transform.position;
			position11 = Letalo.transform.position;
			num = Vector3.Distance(transform.position, position11);
			num2 = Vector3.Distance(transform.position, new Vector3(position.x, position.y, 10));
			num3 = Vector3.Distance(transform.position, new Vector3(position2.x, position2.y, 10));
			num4 = Vector3.Distance(transform.position, new Vector3(position3.x, position3.y, 10));
			num5 = Vector3.Distance(transform.position, new Vector3(position4.x, position4.y, 10));
			num6 = Vector3.Distance(transform.position, new Vector3(position5.x, position5.y, 10));
			num7 = Vector3.Distance(transform.position, new Vector3(position6.x, position6.y, 10));
			num8 = Vector3.Distance(transform.position, new Vector3(position7.x, position7.y, 10));
			num9 = Vector3.Distance(transform.position, new Vector3(position8.x, position8.y, 10));
			num10 = Vector3.Distance(transform.position, new Vector3(position9.x, position9.y, 10));
			num11 = Vector3.Distance(transform.position, new Vector3(position10.x, position10.y, 10));
			((AudioSource)BombManager.GetComponent(typeof(AudioSource))).volume = 0.8f + (40 - num) / 200;
			((AudioSource)BombDoor2.GetComponent(typeof(AudioSource))).Stop();
			((AudioSource)BombManager.GetComponent(typeof(AudioSource))).Play();
			BombCamera.transform.parent = null;
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).BombProximity(num);
			((Weapon1)weapon1.GetComponent(typeof(Weapon1))).BombDistance(num2, num3, num4, num5, num6, num7, num8, num9, num10, num11);
			Destroy(gameObject);
		}
	}
}
