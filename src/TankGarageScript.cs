/*
 * Switches a building between intact and destroyed. Destroyed swaps the texture, starts fire and
 * smoke particles, spawns an explosion offset 1 unit down and 1 back in z, and disables every
 * BoxCollider on the object. Fire stops 0.17 s later in StopFireExplosion, while smoke continues
 * until Return restores the texture and colliders.
 */
using UnityEngine;


[System.Serializable]
public class TankGarageScript : MonoBehaviour {
	public TankGarageScript() {
	}
	
	public Texture TankGarageDestroyed;
	
	public Texture TankGarage;
	
	public GameObject FireExplosion1;
	
	public GameObject FireExplosion2;
	
	public GameObject Smoke;
	
	public GameObject Explosion;
	
	public virtual void Destroyed() {
		renderer.material.mainTexture = TankGarageDestroyed;
		FireExplosion1.particleEmitter.emit = true;
		FireExplosion2.particleEmitter.emit = true;
		Smoke.particleEmitter.emit = true;
		Instantiate(Explosion, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z - 1), Quaternion.identity);
		Invoke("StopFireExplosion", 0.17f);
		BoxCollider[] colliders = gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider c in colliders)
		    c.enabled = false;
	}
	
	public virtual void Return() {
		renderer.material.mainTexture = TankGarage;
		Smoke.particleEmitter.emit = false;
		BoxCollider[] colliders = gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider c in colliders)
		    c.enabled = true;
	}
	
	public virtual void StopFireExplosion() {
		FireExplosion1.particleEmitter.emit = false;
		FireExplosion2.particleEmitter.emit = false;
	}



	
	public virtual void Main() {
	}
}
