/*
 * Switches a fuel storage between its intact and destroyed looks. Destroyed swaps in the wrecked
 * texture, starts the fire and smoke emitters, spawns an explosion one unit lower and nearer, and
 * disables every box collider on the object. StopFireExplosion cuts the fire 0.17 seconds later.
 * Return restores the texture, stops the smoke and re-enables the colliders.
 */
using System;
using UnityEngine;

[Serializable]
public class FuelStorageScript : MonoBehaviour
{
	public Texture FuelStorageDestroyed;
	public Texture FuelStorage;
	public GameObject FireExplosion1;
	public GameObject FireExplosion2;
	public GameObject Smoke;
	public GameObject Explosion;

	public virtual void Destroyed()
	{
		transform.renderer.material.mainTexture = FuelStorageDestroyed;
		FireExplosion1.particleEmitter.emit = true;
		FireExplosion2.particleEmitter.emit = true;
		Smoke.particleEmitter.emit = true;
		Instantiate(Explosion, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z - 1), Quaternion.identity);
		// Only the fire emitters stop through this delayed call; the smoke keeps emitting until
		// Return.
		Invoke("StopFireExplosion", 0.17f);
		var components = gameObject.GetComponents<BoxCollider>();
		BoxCollider go;
		var enumerator = components.GetEnumerator();
		while (enumerator.MoveNext())
		{
			go = (BoxCollider)enumerator.Current;
			go.enabled = false;
		}
	}

	public virtual void Return()
	{
		transform.renderer.material.mainTexture = FuelStorage;
		Smoke.particleEmitter.emit = false;
		var components = gameObject.GetComponents<BoxCollider>();
		BoxCollider go;
		var enumerator = components.GetEnumerator();
		while (enumerator.MoveNext())
		{
			go = (BoxCollider)enumerator.Current;
			go.enabled = true;
		}
	}

	public virtual void StopFireExplosion()
	{
		FireExplosion1.particleEmitter.emit = false;
		FireExplosion2.particleEmitter.emit = false;
	}

	public virtual void Main()
	{
	}
}
