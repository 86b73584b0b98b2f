/*
 * Health bar that follows an enemy truck: Update keeps it at the truck's x, with y fixed at 2, z
 * at 9 and no rotation. The hit, set, destroyed and restart messages show, scale, hide and reset
 * it. Destruction also pays the player through PlayerMoneyScript.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyTruckHealthIndicatorScript : MonoBehaviour
{
	public GameObject EnemyTruck;

	public float EnemyTruckHealthStart;

	public float EnemyTruckHealth;

	public GameObject PlayerStats;

	public virtual void Update()
	{
		Vector3 indicatorPosition = transform.position;
		indicatorPosition.z = 9;
		transform.position = indicatorPosition;
		Vector3 truckPosition = EnemyTruck.transform.position;
		indicatorPosition = transform.position;
		indicatorPosition.y = 2;
		transform.position = indicatorPosition;
		indicatorPosition = transform.position;
		indicatorPosition.x = truckPosition.x;
		transform.position = indicatorPosition;
		Quaternion rotation = transform.rotation;
		rotation.eulerAngles = new Vector3(0f, 0f, 0f);
		transform.rotation = rotation;
	}

	/// <summary>
	/// The bar width is half the health fraction, e.g. 30 of 60 gives an x scale of 0.25.
	/// EnemyTruckHealthSet must first have stored a nonzero start value. The argument arrives boxed
	/// and the Boo runtime unboxes it to a float.
	/// </summary>
	public virtual void EnemyTruckWeapon1Hit(object enemyTruckHealth)
	{
		renderer.enabled = true;
		EnemyTruckHealth = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(enemyTruckHealth);
		Vector3 localScale = transform.localScale;
		localScale.x = EnemyTruckHealth / EnemyTruckHealthStart * 0.5f;
		transform.localScale = localScale;
	}

	public virtual void EnemyTruckHealthSet(object enemyTruckHealthStart)
	{
		EnemyTruckHealthStart = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(enemyTruckHealthStart);
	}

	public virtual void EnemyTruckDestroyed()
	{
		renderer.enabled = false;
		EnemyTruckHealth = EnemyTruckHealthStart;
		((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyTruckMoney(EnemyTruckHealthStart);
	}

	/// <summary>
	/// Unlike EnemyTruckDestroyed, this hides and refills the bar without paying the player.
	/// </summary>
	public virtual void EnemyTruckRestart()
	{
		renderer.enabled = false;
		EnemyTruckHealth = EnemyTruckHealthStart;
	}

	public virtual void Main()
	{
	}
}
