/*
 * After GrassHit is called, the object slides left by 0.05 units on every physics step.
 */
using UnityEngine;

[System.Serializable]
public class RocketExplosionScript : MonoBehaviour {

	public int GrassHit1;

	public void Awake () {
	GrassHit1 = 0;
	}

	public void FixedUpdate () {
	if(GrassHit1 == 1) {
		transform.position = new Vector3(transform.position.x-0.05f, transform.position.y, transform.position.z);
	
		}
	}

	public void GrassHit () {
		GrassHit1 = 1;
	}
}
