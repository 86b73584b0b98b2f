/*
 * Swaps an armory between intact and wrecked. Destroyed puts on the wrecked texture, starts both
 * fire emitters and the smoke, spawns one explosion copy and disables its box colliders so rays
 * and overlaps stop finding it. Return restores the texture, stops the smoke and enables the
 * colliders again.
 */
using UnityEngine;

[System.Serializable]
public class ArmoryScript : MonoBehaviour
{
	public Texture ArmoryDestroyed;
	public Texture Armory;
	public GameObject FireExplosion1;
	public GameObject FireExplosion2;
	public GameObject Smoke;
	public GameObject Explosion;

	public virtual void Destroyed()
	{
		this.transform.GetComponent<Renderer>().material.mainTexture = ArmoryDestroyed;

		FireExplosion1.GetComponent<ParticleEmitter>().emit = true;
		FireExplosion2.GetComponent<ParticleEmitter>().emit = true;
		Smoke.GetComponent<ParticleEmitter>().emit = true;
		// The copy appears 1 below the armory's pivot and 1 nearer in z, with no rotation.
		UnityEngine.Object.Instantiate(Explosion, new Vector3(this.transform.position.x, this.transform.position.y - 1f, this.transform.position.z - 1f), Quaternion.identity);

		// The fire bursts for 0.17 s; Return does not touch the fire emitters, so this delayed
		// call is what turns them off.
		Invoke("StopFireExplosion", 0.17f);

		// Every box collider on the object, so an armory with more than one is fully removed from
		// hits.
		BoxCollider[] _ArmoryColliders = this.gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider _ArmoryCollider in _ArmoryColliders)
			_ArmoryCollider.enabled = false;
	}

	public virtual void Return()
	{
		this.transform.GetComponent<Renderer>().material.mainTexture = Armory;

		Smoke.GetComponent<ParticleEmitter>().emit = false;

		BoxCollider[] _ArmoryColliders = this.gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider _ArmoryCollider in _ArmoryColliders)
			_ArmoryCollider.enabled = true;
	}

	public virtual void StopFireExplosion()
	{
		FireExplosion1.GetComponent<ParticleEmitter>().emit = false;
		FireExplosion2.GetComponent<ParticleEmitter>().emit = false;
	}
}
