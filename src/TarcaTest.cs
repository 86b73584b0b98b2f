/*
 * Moves an object right by 0.03 per physics step while bobbing 0.03 up or down, the direction
 * flipping each time TimeMeter increments a every 2 seconds. Once it falls 10 units behind the
 * camera's x it jumps 10 units ahead, and RocketImpact makes the same jump at a new random height.
 */
using UnityEngine;


[System.Serializable]
public class TarcaTest : MonoBehaviour {
	public TarcaTest() {
		a = 1;
	}
	
	public GameObject Kamera;
	
	public int a;
	
	public virtual void Start() {
		InvokeRepeating("TimeMeter", 1, 2);
	}
	
	public virtual void FixedUpdate() {
		if (transform.position.x <= Kamera.transform.position.x - 10) {
			Vector3 wrappedPosition = transform.position;
			wrappedPosition.x = Kamera.transform.position.x + 10;
			transform.position = wrappedPosition;
		}
		// a starts at 1, so the object sinks for the first second, then rises until the next tick
		// at 3 s.
		if (a % 2 == 0) {
			Vector3 raisedPosition = transform.position;
			raisedPosition.y = transform.position.y + 0.03f;
			transform.position = raisedPosition;
		}
		if (!(a % 2 == 0)) {
			Vector3 loweredPosition = transform.position;
			loweredPosition.y = transform.position.y - 0.03f;
			transform.position = loweredPosition;
		}
		Vector3 advancedPosition = transform.position;
		advancedPosition.x = transform.position.x + 0.03f;
		transform.position = advancedPosition;
	}
	
	public virtual void RocketImpact() {
		Vector3 aheadPosition = transform.position;
		aheadPosition.x = Kamera.transform.position.x + 10;
		transform.position = aheadPosition;
		// Random.Range with int arguments excludes the maximum, so the height is an integer from 4
		// to 19.
		int randomHeight = (int)Mathf.Floor(Random.Range(4, 20));
		Vector3 heightPosition = transform.position;
		heightPosition.y = randomHeight;
		transform.position = heightPosition;
	}
	
	public virtual void TimeMeter() {
		a++;
	}



	
	public virtual void Main() {
	}
}
