/*
 * Turns an airport into a ruin and back. Destroyed swaps in the ruined texture, starts fire and
 * smoke emitters, spawns an explosion and disables the box colliders. Return restores the texture
 * and colliders and stops the smoke.
 */
using UnityEngine;
#pragma warning disable 219

[System.Serializable]
public class AirportScript : MonoBehaviour
{
	public Texture AirportDestroyed;
	public Texture Airport;
	public GameObject FireExplosion1;
	public GameObject FireExplosion2;
	public GameObject Smoke;
	public GameObject Explosion;

	public AirportScript()
	{
	}

	public virtual void Destroyed()
	{


		this.transform.GetComponent<Renderer>().material.mainTexture = AirportDestroyed;

		
		FireExplosion1.GetComponent<ParticleEmitter>().emit = true;
		FireExplosion2.GetComponent<ParticleEmitter>().emit = true;
		Smoke.GetComponent<ParticleEmitter>().emit = true;
		// The explosion spawns 1 unit below the airport and 1 unit toward negative z.
		UnityEngine.Object.Instantiate(Explosion, new Vector3(this.transform.position.x, this.transform.position.y - 1f, this.transform.position.z - 1f), Quaternion.identity);
		
		// The string must match the StopFireExplosion method name so the fire bursts stop after
		// 0.17 seconds. The smoke keeps going until Return.
		Invoke("StopFireExplosion", 0.17f);
		
		// Every BoxCollider on this object is turned off so the ruin no longer collides.
		BoxCollider[] _AirportColliders = this.gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider _AirportCollider in _AirportColliders)
			_AirportCollider.enabled = false;

	}

	public virtual void Return()
	{

		this.transform.GetComponent<Renderer>().material.mainTexture= Airport;

		Smoke.GetComponent<ParticleEmitter>().emit = false;

		BoxCollider[] _AirportColliders = this.gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider _AirportCollider in _AirportColliders)
			_AirportCollider.enabled = true;



	}

	public virtual void StopFireExplosion()
	{

		FireExplosion1.GetComponent<ParticleEmitter>().emit = false;
		FireExplosion2.GetComponent<ParticleEmitter>().emit = false;


	}

	public virtual void Main()
	{
	}

}
