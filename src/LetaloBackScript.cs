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
				FasterY += 0.01f;
				float _x = transform.localRotation.eulerAngles.x - 1;
				Quaternion _value = transform.localRotation;
				Vector3 _eulerAngles = _value.eulerAngles;
				float x;
				_eulerAngles.x = x = _x;
				Vector3 _value1;
				_value.eulerAngles = _value1 = _eulerAngles;
				Quaternion _localRotation;
				transform.localRotation = _localRotation = _value;
				
				float y = Letalo.transform.position.y - FasterY;
				Vector3 _position = transform.position;
				float _y;
				
				_position.y = _y = y;
				Vector3 _position1;
				transform.position = _position1 = _position;
			}
			if (!(transform.position.y > 1) && (OnlyOnce == 0)){
				if ((OnlyOnce == 0)){ // Explode once and stop
					rigidbody.velocity = new Vector3(0, 0, 0);
					GameObject.Instantiate(explosion, transform.position, Quaternion.identity);
					OnlyOnce = 1;
				}
				float _x1 = transform.localRotation.eulerAngles.x + 10;
				Quaternion _value2 = transform.localRotation;
				Vector3 _eulerAngles1 = _value2.eulerAngles;
				float x1;
				_eulerAngles1.x = x1 = _x1;
				Vector3 _value3;
				_value2.eulerAngles = _value3 = _eulerAngles1;
				Quaternion _localRotation1;
				transform.localRotation = _localRotation1 = _value2;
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
