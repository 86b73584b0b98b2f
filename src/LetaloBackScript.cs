/*
 * Once Alive is called, animates an object that falls and tilts below a reference object, then
 * spawns one explosion when it drops to y 1 or lower; NotAlive resets its state for reuse.
 */
using System;
using UnityEngine;

[Serializable]
public class LetaloBackScript : MonoBehaviour
{
	public int alive = 0;
	public GameObject Letalo;
	public float FasterY = 0.0f;
	public GameObject explosion;
	public int OnlyOnce = 0;

	// Called every physics step
	public virtual void FixedUpdate() {
		if ((alive == 1)){ // If alive, tilt and let it fall depending on current y value
			if (!(transform.position.y <= 1)){
				// FasterY grows by 0.01 each physics step, so the drop below the reference speeds
				// up: after 50 steps the object sits 0.5 units lower.
				FasterY += 0.01f;
				Quaternion rotation = transform.localRotation;
				Vector3 eulerAngles = rotation.eulerAngles;
				eulerAngles.x = transform.localRotation.eulerAngles.x - 1;
				rotation.eulerAngles = eulerAngles;
				transform.localRotation = rotation;
				
				Vector3 position = transform.position;
				position.y = Letalo.transform.position.y - FasterY;
				transform.position = position;
			}
			// Because OnlyOnce is part of this condition, the stop, the explosion and the
			// 10-degree tilt each happen a single time.
			if (!(transform.position.y > 1) && (OnlyOnce == 0)){
				if ((OnlyOnce == 0)){ // Explode once and stop
					rigidbody.velocity = new Vector3(0, 0, 0);
					GameObject.Instantiate(explosion, transform.position, Quaternion.identity);
					OnlyOnce = 1;
				}
				Quaternion rotation = transform.localRotation;
				Vector3 eulerAngles = rotation.eulerAngles;
				eulerAngles.x = transform.localRotation.eulerAngles.x + 10;
				rotation.eulerAngles = eulerAngles;
				transform.localRotation = rotation;
			}
		}
	}

	public virtual void  Alive (){
		alive = 1;
	}
	
	public virtual void  NotAlive (){
		alive = 0;
		FasterY = 0;
		OnlyOnce = 0;
	}

	// Main function
	public virtual void  Main (){
	}
}
