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
			float num = Kamera.transform.position.x + 10;
			Vector3 vector = transform.position;
			var local = vector.x = num;
			transform.position = vector;
		}
		if (a % 2 == 0) {
			float num1 = transform.position.y + 0.03f;
			Vector3 vector1 = transform.position;
			var local1 = vector1.y = num1;
			transform.position = vector1;
		}
		if (!(a % 2 == 0)) {
			float num2 = transform.position.y - 0.03f;
			Vector3 vector2 = transform.position;
			var local2 = vector2.y = num2;
			transform.position = vector2;
		}
		float num3 = transform.position.x + 0.03f;
		Vector3 vector3 = transform.position;
		var local3 = vector3.x = num3;
		transform.position = vector3;
	}
	
	public virtual void RocketImpact() {
		float num = Kamera.transform.position.x + 10;
		Vector3 vector = transform.position;
		var local = vector.x = num;
		transform.position = vector;
		int num1 = (int)Mathf.Floor(Random.Range(4, 20));
		Vector3 vector1 = transform.position;
		var local1 = vector1.y = num1;
		transform.position = vector1;
	}
	
	public virtual void TimeMeter() {
		a++;
	}



	
	public virtual void Main() {
	}
}
