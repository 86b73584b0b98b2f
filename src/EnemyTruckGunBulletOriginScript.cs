/*
 * Each physics step, snaps this object onto origin's position and then forces its z to 10.
 */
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
		Vector3 position = transform.position;
		position.z = 10;
		transform.position = position;
	}

	public virtual void Main()
	{
	}
}
