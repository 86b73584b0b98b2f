/*
 * Shows a fuel storage's remaining health as a bar whose x scale tracks health. The bar stays
 * hidden until the first hit and is hidden again on destruction or restart, and destruction also
 * awards building money.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class FuelStorageHealthIndicatorScript : MonoBehaviour
{
	public GameObject FuelStorage;
	public float FuelStorageHealthStart;
	public float FuelStorageHealth;
	public GameObject PlayerStats;

	public virtual void FuelStorageWeapon1Hit(object fuelStorageHealth)
	{
		renderer.enabled = true;
		FuelStorageHealth = RuntimeServices.UnboxSingle(fuelStorageHealth);
		// FuelStorageHealthSet must run first so the ratio has a base. For example, 50 of 100
		// health gives 0.5 × 0.3 = 0.15, so a full bar is 0.3 wide.
		var value = FuelStorageHealth / FuelStorageHealthStart * 0.3f;
		var scale = transform.localScale;
		scale.x = value;
		transform.localScale = scale;
	}

	public virtual void FuelStorageHealthSet(object fuelStorageHealthStart)
	{
		FuelStorageHealthStart = RuntimeServices.UnboxSingle(fuelStorageHealthStart);
	}

	public virtual void FuelStorageDestroyed()
	{
		renderer.enabled = false;
		FuelStorageHealth = FuelStorageHealthStart;
		((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyBuildingMoney();
	}

	public virtual void FuelStorageRestart()
	{
		renderer.enabled = false;
		FuelStorageHealth = FuelStorageHealthStart;
	}

	public virtual void Main()
	{
	}
}
