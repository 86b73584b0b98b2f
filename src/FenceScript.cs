/*
 * Drives a fence object through a town stretch and sequences the objects around it. Each
 * FixedUpdate, unless NothingMoves is set, it reads the main camera's x. Past 1530 the fence
 * drifts left, and on the first such step the enemy vehicles pause while the town lines, city flak
 * cannon and camera town check start. The fence leapfrogs 48 units ahead whenever the camera gets
 * 23 past it, ends the town on both fences at x 2000, and schedules StopMoving 4 seconds after the
 * camera gets 24 past. Restart rearms every flag and resumes after 3 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class FenceScript : MonoBehaviour
{
	public GameObject MainCamera;
	public GameObject FenceBegin;
	public GameObject FenceEnd;
	/// <summary>
	/// 0 lets the fence leapfrog; 1 (set here at x 2000 or by the other fence's EndReached call)
	/// stops the leapfrogging; 2 (camera 24 past) also stops the leftward drift.
	/// </summary>
	public int endReached;
	public GameObject OtherFence;
	/// <summary>
	/// Nonzero freezes all of FixedUpdate; Restart and StopMoving set it, and StartMoving clears
	/// it.
	/// </summary>
	public int NothingMoves;
	public GameObject EnemyTownFrontLine;
	public GameObject EnemyTownBackLine;
	public int OnlyOnce;
	public int OnlyOnce1;
	public int OnlyOnce2;
	public GameObject CityFlakCannon;
	public GameObject FlakCannonPrimary;
	public GameObject EnemyTruck;
	public GameObject EnemyWhiteTruck;
	public GameObject EnemyFlakCannon;

	public FenceScript()
	{
	}

	public virtual void FixedUpdate()
	{
		if (NothingMoves == 0)
		{
			var cameraPosition = MainCamera.transform.position;
			if (cameraPosition.x >= 1530 && endReached != 2)
			{
				var position = transform.position;
				position.x = transform.position.x - 0.05f;
				transform.position = position;
				if (OnlyOnce == 0)
				{
					((GroundEnemy1Script)EnemyTruck.GetComponent(typeof(GroundEnemy1Script))).PauseForCity();
					((EnemyWhiteTruckScript)EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckScript))).PauseForCity();
					((EnemyFlakCannonRotationScript)EnemyFlakCannon.GetComponent(typeof(EnemyFlakCannonRotationScript))).PauseForCity();
					((EnemyCityFlakCannonRotationScript)FlakCannonPrimary.GetComponent(typeof(EnemyCityFlakCannonRotationScript))).StartMoving();
					((EnemyTownFrontLineScript)EnemyTownFrontLine.GetComponent(typeof(EnemyTownFrontLineScript))).StartMoving();
					((EnemyTownBackLineScript)EnemyTownBackLine.GetComponent(typeof(EnemyTownBackLineScript))).StartMoving();
					((MainCameraScript)MainCamera.GetComponent(typeof(MainCameraScript))).StartCheckingTown();
					OnlyOnce = 1;
				}
			}
			// Example: with the fence at 1577 and the camera at 1600, 1600 >= 1600 holds, so the
			// fence moves to 1625. Because this runs before the 24-unit test, that test normally
			// stays false while endReached is 0.
			if (cameraPosition.x >= transform.position.x + 23 && endReached == 0)
			{
				var position = transform.position;
				position.x = transform.position.x + 48;
				transform.position = position;
				FenceBegin.transform.renderer.enabled = false;
			}
			// OnlyOnce2 limits this end-of-town sequence to one run until Restart clears it.
			if (transform.position.x >= 2000 && OnlyOnce2 == 0)
			{
				endReached = 1;
				((FenceScript)OtherFence.GetComponent(typeof(FenceScript))).EndReached();
				FenceEnd.transform.renderer.enabled = true;
				((EnemyTownFrontLineScript)EnemyTownFrontLine.GetComponent(typeof(EnemyTownFrontLineScript))).EndOfTown();
				((EnemyTownBackLineScript)EnemyTownBackLine.GetComponent(typeof(EnemyTownBackLineScript))).EndOfTown();
				((EnemyCityFlakCannonRotationScript)FlakCannonPrimary.GetComponent(typeof(EnemyCityFlakCannonRotationScript))).StopMoving();
				((GroundEnemy1Script)EnemyTruck.GetComponent(typeof(GroundEnemy1Script))).DontPauseForCity();
				((EnemyWhiteTruckScript)EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckScript))).DontPauseForCity();
				((EnemyFlakCannonRotationScript)EnemyFlakCannon.GetComponent(typeof(EnemyFlakCannonRotationScript))).DontPauseForCity();
				OnlyOnce2 = 1;
			}
			if (cameraPosition.x >= transform.position.x + 24)
			{
				endReached = 2;
				if (OnlyOnce1 == 0)
				{
					((EnemyCityFlakCannonRotationScript)FlakCannonPrimary.GetComponent(typeof(EnemyCityFlakCannonRotationScript))).StopMoving();
					// OnlyOnce1 keeps the delayed StopMoving from being scheduled again on each
					// later step.
					Invoke("StopMoving", 4);
					OnlyOnce1 = 1;
				}
			}
		}
	}

	/// <summary>
	/// Called by the other fence when it reaches x 2000. Only this path tells the camera to stop
	/// checking the town.
	/// </summary>
	public virtual void EndReached()
	{
		endReached = 1;
		((MainCameraScript)MainCamera.GetComponent(typeof(MainCameraScript))).StopCheckingTown();
	}

	public virtual void Restart()
	{
		endReached = 0;
		FenceEnd.transform.renderer.enabled = false;
		NothingMoves = 1;
		OnlyOnce = 0;
		OnlyOnce1 = 0;
		OnlyOnce2 = 0;
		Invoke("StartMoving", 3);
	}

	public virtual void FenceBeginMesh()
	{
		FenceBegin.transform.renderer.enabled = true;
	}

	public virtual void StartMoving()
	{
		NothingMoves = 0;
	}

	public virtual void StopMoving()
	{
		NothingMoves = 1;
		((EnemyTownFrontLineScript)EnemyTownFrontLine.GetComponent(typeof(EnemyTownFrontLineScript))).StopMoving();
		((EnemyTownBackLineScript)EnemyTownBackLine.GetComponent(typeof(EnemyTownBackLineScript))).StopMoving();
		((EnemyCityFlakCannonRotationScript)FlakCannonPrimary.GetComponent(typeof(EnemyCityFlakCannonRotationScript))).FullStop();
		// Only OnlyOnce is cleared, so the town-entry sequence can fire again once movement
		// resumes. OnlyOnce1 and OnlyOnce2 stay set until Restart.
		OnlyOnce = 0;
	}

	public virtual void Main()
	{
	}
}
