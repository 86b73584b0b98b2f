using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyTruckGunBulletOriginScript : MonoBehaviour
{
	public GameObject origin;

	public virtual void FixedUpdate()
	{
		transform.position = origin.transform.position;
		int num = 10;
		Vector3 position = transform.position;
		float num2 = (position.z = num);
		Vector3 vector;
		transform.position = vector = position;
	}

	public virtual void Main()
	{
	}
}
