/*
 * Aims and fires the white truck's rockets. Update turns the holder toward a point that trails
 * RocketTracker, and StartShooting repeats ShotAim, which asks the tracker to aim and then
 * schedules Shot after a distance-based delay. Restart and TruckDestroyed cancel pending shots.
 * Upgrade and LetaloSpeedLevelSet tune the timing and the aim speed.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyWhiteTruckRocketHolderScript : MonoBehaviour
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

	public int DestroyedTruck;

	public float LetaloSpeedUpgrade;

	public float ShotUpgrade;

	public float FireRate;

	public float viewUpgrade;

	public EnemyWhiteTruckRocketHolderScript()
	{
		LetaloSpeedUpgrade = 1.1f;
		ShotUpgrade = 1f;
		FireRate = 5f;
		viewUpgrade = 1f;
	}

	public virtual void StartShooting()
	{
		// FireRate is read only here, so an Upgrade changes the firing interval only from the next
		// StartShooting.
		InvokeRepeating("ShotAim", 0.1f, FireRate);
		if (OnlyOnce == 0)
		{
			InvokeRepeating("CheckingLetalo", 0.1f, 0.5f);
			OnlyOnce = 1;
		}
		OnlyOnce1 = 0;
	}

	public virtual void CheckingLetalo()
	{
	}

	public virtual void Update()
	{
		if (DestroyedTruck == 0)
		{
			RocketTrackerPosition = RocketTracker.transform.position;
			// The catcher eases 1% per frame (times viewUpgrade) toward a point 1 unit left of the
			// tracker, so the launcher lags behind fast movement.
			RocketTrackerCatcher = Vector3.Lerp(RocketTrackerCatcher, new Vector3(RocketTrackerPosition.x - 1f, RocketTrackerPosition.y, RocketTrackerPosition.z), 0.01f * viewUpgrade);
			Quaternion rotation = Quaternion.LookRotation(RocketTrackerCatcher - transform.position);
			transform.rotation = rotation;
		}
	}

	public virtual void ShotAim()
	{
		((EnemyRocketTrackerScript)RocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).RocketAim();
		distance = Vector3.Distance(RocketTrackerPosition, transform.position);
		// Nearer targets wait longer. With default upgrades, distance 20 gives 1 / 1.1 ≈ 0.91 s
		// and distance 0 gives 1.5 / 1.1 ≈ 1.36 s; the delay reaches 0 at distance 60.
		Delay = (1f + (20f - distance) / 40f) * ShotUpgrade;
		Delay /= LetaloSpeedUpgrade;
		Invoke("Shot", Delay);
	}

	public virtual void Shot()
	{
		Transform holder = RocketHolder.transform;
		Rigidbody rocketInstance = (Rigidbody)UnityEngine.Object.Instantiate(Rocket, holder.position, holder.rotation);
		rocketInstance.velocity = transform.TransformDirection(Vector3.forward * 5f);
	}

	public virtual void Restart()
	{
		CancelInvoke("ShotAim");
		CancelInvoke("Shot");
		DestroyedTruck = 0;
	}

	public virtual void TruckDestroyed()
	{
		DestroyedTruck = 1;
		CancelInvoke("ShotAim");
		CancelInvoke("Shot");
	}

	/// <summary>
	/// Each call shortens the shot delay and the repeat interval and speeds up aiming;
	/// RestartUpgrade restores the constructor values but not LetaloSpeedUpgrade.
	/// </summary>
	public virtual void Upgrade()
	{
		ShotUpgrade -= 0.05f;
		FireRate -= 0.25f;
		viewUpgrade += 0.25f;
	}

	public virtual void RestartUpgrade()
	{
		ShotUpgrade = 1f;
		FireRate = 5f;
		viewUpgrade = 1f;
	}

	public virtual void LetaloSpeedLevelSet(float LetaloSpeedLevel)
	{
		// Levels below 1.4 are scaled by 1.1 and levels of 1.4 or more by 1.25, e.g. 1.0 gives 1.1
		// and 1.4 gives 1.75.
		if (!(LetaloSpeedLevel >= 1.4f))
		{
			LetaloSpeedUpgrade = LetaloSpeedLevel * 1.1f;
		}
		if (!(LetaloSpeedLevel < 1.4f))
		{
			LetaloSpeedUpgrade = LetaloSpeedLevel * 1.25f;
		}
	}

	public virtual void Main()
	{
	}
}
