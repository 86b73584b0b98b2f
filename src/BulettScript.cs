/*
 * Destroys its own game object 1.5 seconds after Start, using a named Invoke.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BulettScript : MonoBehaviour
{
	public virtual void Start()
	{
		Invoke("Destroy", 1.5f);
	}

	public virtual void Destroy()
	{
		Destroy(gameObject);
	}
}
