/*
 * Health bar for the white enemy truck, kept each frame at the truck's x with y fixed at 2, z at 9
 * and rotation zeroed. A hit shows the bar and scales it. Destruction hides it, resets health and
 * pays the player the starting health through PlayerMoneyScript.EnemyWhiteTruckMoney. Restart
 * hides and resets the bar without paying.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyWhiteTruckHealthIndicatorScript : MonoBehaviour
{
	public GameObject EnemyWhiteTruck;

	public float EnemyWhiteTruckHealthStart;

	public float EnemyWhiteTruckHealth;

	public GameObject PlayerStats;

	public virtual void Update()
	{
		Vector3 indicatorPosition = transform.position;
		indicatorPosition.z = 9;
		transform.position = indicatorPosition;
		Vector3 truckPosition = EnemyWhiteTruck.transform.position;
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
	/// The width is half the health fraction: 45 of 90 gives an x scale of 0.25, and full health
	/// gives 0.5. The boxed argument is unboxed to a float. EnemyWhiteTruckHealthSet must first
	/// have stored a nonzero start value.
	/// </summary>
	public virtual void EnemyWhiteTruckWeapon1Hit(object enemyWhiteTruckHealth)
	{
		renderer.enabled = true;
		EnemyWhiteTruckHealth = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(enemyWhiteTruckHealth);
		Vector3 localScale = transform.localScale;
		localScale.x = EnemyWhiteTruckHealth / EnemyWhiteTruckHealthStart * 0.5f;
		transform.localScale = localScale;
	}

	public virtual void EnemyWhiteTruckHealthSet(object enemyWhiteTruckHealthStart)
	{
		EnemyWhiteTruckHealthStart = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(enemyWhiteTruckHealthStart);
	}

	public virtual void EnemyWhiteTruckDestroyed()
	{
		renderer.enabled = false;
		EnemyWhiteTruckHealth = EnemyWhiteTruckHealthStart;
		((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyWhiteTruckMoney(EnemyWhiteTruckHealthStart);
	}

	public virtual void EnemyWhiteTruckRestart()
	{
		renderer.enabled = false;
		EnemyWhiteTruckHealth = EnemyWhiteTruckHealthStart;
	}

	public virtual void Main()
	{
	}
}
