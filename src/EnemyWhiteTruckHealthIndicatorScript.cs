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
		Vector3 position;
		int num = 9;
		Vector3 position2 = transform.position;
		float num2 = (position2.z = num);
		Vector3 vector;
		transform.position = vector = position2;
		position = EnemyWhiteTruck.transform.position;
		int num3 = 2;
		Vector3 position3 = transform.position;
		float num4 = (position3.y = num3);
		Vector3 vector2;
		transform.position = vector2 = position3;
		float x = position.x;
		Vector3 position4 = transform.position;
		float num5 = (position4.x = x);
		Vector3 vector3;
		transform.position = vector3 = position4;
		Vector3 vector4 = new Vector3(0f, 0f, 0f);
		Quaternion rotation = transform.rotation;
		Vector3 vector5;
		rotation.eulerAngles = vector5 = vector4;
		Quaternion quaternion;
		transform.rotation = quaternion = rotation;
	}

	public virtual void EnemyWhiteTruckWeapon1Hit(object enemyWhiteTruckHealth)
	{
		renderer.enabled = true;
		EnemyWhiteTruckHealth = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(enemyWhiteTruckHealth);
		float x = EnemyWhiteTruckHealth / EnemyWhiteTruckHealthStart * 0.5f;
		Vector3 localScale = transform.localScale;
		float num2 = (localScale.x = x);
		Vector3 vector;
		transform.localScale = vector = localScale;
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
