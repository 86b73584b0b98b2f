/*
 * Aims a barrel at RocketTracker and fires rockets toward it. Update starts shooting once Letalo's
 * X reaches the barrel's X minus 20. StartShooting schedules ShotAim every 5 seconds along with a
 * range check every 0.5 seconds. ShotAim waits a distance-based delay before Shot spawns a rocket.
 * CityDefenceDestroyed stops both the aiming and the firing.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CityDefenceBarrelScript : MonoBehaviour
{
	public Vector3 RocketTrackerCatcher;

	public GameObject RocketTracker;

	public Rigidbody Rocket;

	public GameObject RocketHolder;

	public Vector3 RocketTrackerPosition;

	public float Delay;

	public float distance;

	public GameObject Letalo;

	public int OnlyOnce;

	public int OnlyOnce1;

	public int OnlyOnce2;

	public int DestroyedCityDefence;

	public virtual void StartShooting()
	{
		CancelInvoke("ShotAim");
		InvokeRepeating("ShotAim", 0.1f, 5);
		if (OnlyOnce == 0)
		{
			// OnlyOnce stops the range check from being scheduled twice. OnlyOnce1 is cleared so
			// the next check can cancel shooting again.
			CancelInvoke("CheckingLetalo");
			InvokeRepeating("CheckingLetalo", 0.1f, 0.5f);
			OnlyOnce = 1;
		}
		OnlyOnce1 = 0;
	}

	public virtual void CheckingLetalo()
	{
		// Firing stops once Letalo's X reaches the barrel's X plus 1. The check keeps repeating
		// but acts only once per StartShooting call.
		if (!(Letalo.transform.position.x < transform.position.x + 1) && OnlyOnce1 == 0)
		{
			CancelInvoke("ShotAim");
			CancelInvoke("Shot");
			OnlyOnce1 = 1;
		}
	}

	public virtual void Update()
	{
		if (!(Letalo.transform.position.x < transform.position.x - 20) && OnlyOnce2 == 0)
		{
			StartShooting();
			OnlyOnce2 = 1;
		}
		if (DestroyedCityDefence == 0)
		{
			RocketTrackerPosition = RocketTracker.transform.position;
			// Each frame this closes 3% of the remaining gap to the tracker, so the barrel lags
			// behind it and the rate depends on frame rate.
			RocketTrackerCatcher = Vector3.Lerp(RocketTrackerCatcher, new Vector3(RocketTrackerPosition.x, RocketTrackerPosition.y, RocketTrackerPosition.z), 0.03f);
			Quaternion rotation = Quaternion.LookRotation(RocketTrackerCatcher - transform.position);
			transform.rotation = rotation;
		}
	}

	public virtual void ShotAim()
	{
		((EnemyRocketTrackerScript)RocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).RocketAim();
		// This uses the tracker position cached by Update. Delay is 1 + (20 - d) / 40: d = 20
		// gives 1 s, d = 0 gives 1.5 s and d = 40 gives 0.5 s.
		distance = Vector3.Distance(RocketTrackerPosition, transform.position);
		Delay = 1 + (20 - distance) / 40;
		Invoke("Shot", Delay);
	}

	public virtual void Shot()
	{
		Transform holder = RocketHolder.transform;
		Rigidbody rocketInstance = (Rigidbody)Instantiate(Rocket, holder.position, holder.rotation);
		rocketInstance.velocity = transform.TransformDirection(Vector3.forward * 5);
	}

	/// <summary>
	/// The OnlyOnce flags are not reset, so Update does not call StartShooting again on its own.
	/// </summary>
	public virtual void Restart()
	{
		CancelInvoke("ShotAim");
		CancelInvoke("Shot");
		DestroyedCityDefence = 0;
	}

	public virtual void CityDefenceDestroyed()
	{
		DestroyedCityDefence = 1;
		CancelInvoke("ShotAim");
		CancelInvoke("Shot");
	}
}
