/*
 * Explosion turns particle emission on for 0.1 s, through an Invoke of StopFireExplosion. It also
 * sets a flag that, from then on, moves the object 0.05 left every physics step; nothing here
 * clears that flag.
 */
using UnityEngine;

[System.Serializable]
public class BombExplosionScript : MonoBehaviour
{
	public int GrassHit1;

	public virtual void FixedUpdate()
	{
		if (GrassHit1 == 1)
		{
			transform.position = new Vector3(transform.position.x - 0.05f, transform.position.y, transform.position.z);
		}
	}

	public virtual void Explosion()
	{
		GrassHit1 = 1;
		gameObject.particleEmitter.emit = true;
		Invoke("StopFireExplosion", 0.1f);
	}

	public virtual void StopFireExplosion()
	{
		gameObject.particleEmitter.emit = false;
	}
}
