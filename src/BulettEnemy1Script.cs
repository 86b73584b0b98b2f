/*
 * Destroys its own game object 2 seconds after Start, using a named Invoke.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BulettEnemy1Script : MonoBehaviour
{
	public virtual void Start()
	{
		Invoke("Destroy", 2);
	}

	public virtual void Destroy()
	{
		Destroy(gameObject);
	}
}
