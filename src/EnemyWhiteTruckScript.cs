/*
 * Drives the white enemy truck relative to Letalo and the camera. FixedUpdate moves it right while
 * StartMovingTruck and truckTurn are both 1, and otherwise lets it brake and roll left. It
 * respawns the truck ahead of Letalo once it falls far enough behind the camera. It also starts
 * the rocket holder shooting once per spawn when Letalo comes near. The other methods set int
 * flags and pass the calls on to EnemyTruckScript, EnemyWhiteTruckRocketHolderScript,
 * EnemyRocketTrackerScript and Weapon1.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyWhiteTruckScript : MonoBehaviour
{
	public GameObject truckAnimation;

	public int StartMovingTruck;

	public GameObject Letalo;

	public Vector3 LetaloPosition;

	public GameObject weapon1;

	public GameObject fire1;

	public GameObject fire2;

	public GameObject fire3;

	public float TruckBrake;

	public float time;

	public int time1;

	public GameObject EnemyWhiteTruckRocketHolder;

	public GameObject EnemyRocketTracker;

	public int OnlyOnce;

	public GameObject MainCamera;

	public int stopTruck;

	public int truckTurn;

	public int pauseForCity;

	public int canRestart;

	public EnemyWhiteTruckScript()
	{
		TruckBrake = -0.025f;
	}

	public virtual void Start()
	{
		((EnemyTruckScript)truckAnimation.GetComponent(typeof(EnemyTruckScript))).StartMoving();
		StartMovingTruck = 1;
		canRestart = 0;
	}

	public virtual void FixedUpdate()
	{
		// When StopMoving sets stopTruck to 1, this whole step is skipped, including respawn and
		// the shooting trigger.
		if (stopTruck == 0)
		{
			if (StartMovingTruck == 1 && truckTurn == 1)
			{
				TruckBrake = -0.025f;
				Vector3 position = transform.position;
				position.x = transform.position.x + 0.037f;
				transform.position = position;
			}
			if (StartMovingTruck == 0)
			{
				// TruckBrake starts at -0.025, so a halted truck first keeps creeping right, then
				// slows and rolls left, capped near 0.05 per step. With a 0.02 s step it grows by
				// 0.0005 per step and crosses zero after 50 steps.
				if (!(TruckBrake > 0.05f))
				{
					TruckBrake += Time.deltaTime * 0.025f;
				}
				Vector3 position = transform.position;
				position.x = transform.position.x - TruckBrake;
				transform.position = position;
			}
			LetaloPosition = Letalo.transform.position;
			Vector3 cameraPosition = MainCamera.transform.position;
			// The truck respawns once it is 11 or more units left of the camera, or, after
			// CantRestart, only once it is 20 or more units behind. For example, with the camera
			// at 100, a truck at 89 restarts normally but must reach 80 with canRestart 1. Respawn
			// is skipped while paused for a city.
			if (!(transform.position.x + 11f > cameraPosition.x) && pauseForCity == 0)
			{
				if (canRestart == 0 || !(cameraPosition.x < transform.position.x + 20f))
				{
					// Restart leaves the fire emitters alone, so the burning effect is cleared
					// here first.
					fire1.particleEmitter.emit = false;
					fire1.particleEmitter.ClearParticles();
					fire2.particleEmitter.emit = false;
					fire2.particleEmitter.ClearParticles();
					Restart();
				}
			}
			// Shooting starts once Letalo's x is no more than 15 units behind the truck's;
			// OnlyOnce limits this to once per spawn.
			if (!(transform.position.x - 15f > LetaloPosition.x))
			{
				if (OnlyOnce == 0)
				{
					if (StartMovingTruck == 1)
					{
						((EnemyWhiteTruckRocketHolderScript)EnemyWhiteTruckRocketHolder.GetComponent(typeof(EnemyWhiteTruckRocketHolderScript))).StartShooting();
						OnlyOnce = 1;
					}
				}
			}
		}
	}

	public virtual void CantRestart()
	{
		canRestart = 1;
	}

	public virtual void CanRestart()
	{
		canRestart = 0;
	}

	public virtual void TruckTurn()
	{
		truckTurn = 1;
	}

	/// <summary>
	/// LetaloPosition is the value sampled in the last FixedUpdate. Random.Range with int arguments
	/// excludes its maximum, so the truck lands 20 to 24 whole units ahead. The method also
	/// re-enables the colliders, cancels pending shots and resets the tracker and the health.
	/// </summary>
	public virtual void Restart()
	{
		StartMovingTruck = 1;
		((EnemyTruckScript)truckAnimation.GetComponent(typeof(EnemyTruckScript))).StartMoving();
		BoxCollider[] components = gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider boxCollider in components)
		{
			boxCollider.enabled = true;
		}
		((EnemyWhiteTruckRocketHolderScript)EnemyWhiteTruckRocketHolder.GetComponent(typeof(EnemyWhiteTruckRocketHolderScript))).Restart();
		float x = LetaloPosition.x + UnityEngine.Random.Range(20, 25);
		Vector3 position = transform.position;
		position.x = x;
		transform.position = position;
		OnlyOnce = 0;
		((EnemyRocketTrackerScript)EnemyRocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).Reset();
		((Weapon1)weapon1.GetComponent(typeof(Weapon1))).EnemyWhiteTruckResetHealth();
		((Weapon1)weapon1.GetComponent(typeof(Weapon1))).whiteTruckReady();
	}

	/// <summary>
	/// stopTruck stays 0, so FixedUpdate keeps braking the wreck and later respawns it once it is
	/// behind the camera. Meanwhile the colliders are off and fire1 and fire2 burn.
	/// </summary>
	public virtual void StopTheTruck()
	{
		StartMovingTruck = 0;
		((EnemyWhiteTruckRocketHolderScript)EnemyWhiteTruckRocketHolder.GetComponent(typeof(EnemyWhiteTruckRocketHolderScript))).TruckDestroyed();
		((EnemyTruckScript)truckAnimation.GetComponent(typeof(EnemyTruckScript))).StopMoving();
		fire1.particleEmitter.emit = true;
		fire2.particleEmitter.emit = true;
		BoxCollider[] components = gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider boxCollider in components)
		{
			boxCollider.enabled = false;
		}
		((EnemyRocketTrackerScript)EnemyRocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).TruckDestroyed();
	}

	/// <summary>
	/// Unlike StopTheTruck, this sets stopTruck so FixedUpdate does nothing. It also clears
	/// truckTurn, so after StartMoving the truck stays still until TruckTurn is called again.
	/// </summary>
	public virtual void StopMoving()
	{
		stopTruck = 1;
		StartMovingTruck = 0;
		((EnemyWhiteTruckRocketHolderScript)EnemyWhiteTruckRocketHolder.GetComponent(typeof(EnemyWhiteTruckRocketHolderScript))).TruckDestroyed();
		((EnemyTruckScript)truckAnimation.GetComponent(typeof(EnemyTruckScript))).StopMoving();
		BoxCollider[] components = gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider boxCollider in components)
		{
			boxCollider.enabled = false;
		}
		((EnemyRocketTrackerScript)EnemyRocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).TruckDestroyed();
		truckTurn = 0;
		pauseForCity = 0;
	}

	/// <summary>
	/// Resumes at the current position, setting the same state as Restart except placement, and
	/// also clears the fire effects.
	/// </summary>
	public virtual void StartMoving()
	{
		canRestart = 0;
		stopTruck = 0;
		StartMovingTruck = 1;
		((EnemyTruckScript)truckAnimation.GetComponent(typeof(EnemyTruckScript))).StartMoving();
		BoxCollider[] components = gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider boxCollider in components)
		{
			boxCollider.enabled = true;
		}
		((EnemyWhiteTruckRocketHolderScript)EnemyWhiteTruckRocketHolder.GetComponent(typeof(EnemyWhiteTruckRocketHolderScript))).Restart();
		OnlyOnce = 0;
		((EnemyRocketTrackerScript)EnemyRocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).Reset();
		((Weapon1)weapon1.GetComponent(typeof(Weapon1))).EnemyWhiteTruckResetHealth();
		((Weapon1)weapon1.GetComponent(typeof(Weapon1))).whiteTruckReady();
		fire1.particleEmitter.emit = false;
		fire1.particleEmitter.ClearParticles();
		fire2.particleEmitter.emit = false;
		fire2.particleEmitter.ClearParticles();
	}

	public virtual void Upgrade()
	{
		((EnemyRocketTrackerScript)EnemyRocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).Upgrade();
		((EnemyWhiteTruckRocketHolderScript)EnemyWhiteTruckRocketHolder.GetComponent(typeof(EnemyWhiteTruckRocketHolderScript))).Upgrade();
	}

	public virtual void RestartUpgrade()
	{
		((EnemyRocketTrackerScript)EnemyRocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).RestartUpgrade();
		((EnemyWhiteTruckRocketHolderScript)EnemyWhiteTruckRocketHolder.GetComponent(typeof(EnemyWhiteTruckRocketHolderScript))).RestartUpgrade();
	}

	/// <summary>
	/// Cancels pending shots and blocks respawn. OnlyOnce keeps its value, so FixedUpdate does not
	/// start shooting again until Restart or StartMoving clears it.
	/// </summary>
	public virtual void PauseForCity()
	{
		((EnemyWhiteTruckRocketHolderScript)EnemyWhiteTruckRocketHolder.GetComponent(typeof(EnemyWhiteTruckRocketHolderScript))).Restart();
		pauseForCity = 1;
		StartMovingTruck = 0;
	}

	public virtual void DontPauseForCity()
	{
		pauseForCity = 0;
		StartMovingTruck = 1;
	}

	public virtual void Main()
	{
	}
}
