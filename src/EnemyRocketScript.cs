/*
 * Flies a homing rocket at the RocketTracker object. Awake finds its partners by name and
 * schedules StartAcc at 0.5 s and a forced Explode at 3 s. Until StartAcc runs, FixedUpdate brakes
 * the rocket. After that it steers toward a lead point near the tracker. Within 1 unit, or once
 * explode is set, it detonates once: it asks the tracker to spawn the blast, hides itself, reports
 * the hit distance to PlayerStats, and destroys itself 5 s later.
 */
using UnityEngine;

[System.Serializable]
public class EnemyRocketScript : MonoBehaviour
{
	public int startAcc;
	public Vector3 direction;
	public GameObject RocketTracker;
	public GameObject PlayerStats;
	public int ReachedTarget;
	public float speed;
	public Transform explosion;
	public GameObject RocketSmoke;
	public int OnlyOnce;
	public float distance;
	public int startMeasure;
	public float distanceToTarget;
	public Transform target;
	public GameObject letalo;
	public float distanceToPlaneWhenDestroyed;
	public int explode;
	
	public virtual void Awake()
	{
		Invoke("StartAcc", 0.5f);
		RocketTracker = GameObject.Find("RocketTracker");
		letalo = GameObject.Find("Letalo");
		PlayerStats = GameObject.Find("PlayerStats");
		Invoke("Explode", (float)3);
	}
	
	public virtual void FixedUpdate()
	{
		if (startAcc == 0) {
			Vector3 vel = rigidbody.velocity.normalized;
			// A constant force of 2 opposes the current velocity.
			rigidbody.AddForce(- vel * 2);
		}
		if (startAcc == 1) {
			target = RocketTracker.transform;
			// The distance is measured to a point 0.5 above the tracker.
			distance = Vector3.Distance(transform.position, new Vector3(target.position.x, target.transform.position.y + 0.5f, target.position.z));
			// When the tracker is at y 15 or higher, the rocket detonates as soon as it reaches
			// the tracker's height.
			if (target.position.y >= 15) {
				if (!((transform.position.y < target.position.y))) {
					explode = 1;
				}
			}
			if ((distance <= 1 || explode == 1) && OnlyOnce == 0) {
				Vector3 position = transform.position;
				((EnemyRocketTrackerScript) RocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).RocketExplosion(position);
				RocketSmoke.particleEmitter.emit = false;
				renderer.enabled = false;
				rigidbody.velocity = Vector3.zero;
				rigidbody.angularVelocity = Vector3.zero;
				Invoke("Destroy", (float)5);
				// OnlyOnce also stops the steering block below, so a detonated rocket no longer
				// flies.
				OnlyOnce = 1;
				distanceToPlaneWhenDestroyed = Vector3.Distance(position, letalo.transform.position);
				((PlayerStatsScript) PlayerStats.GetComponent(typeof(PlayerStatsScript))).EnemyWhiteTruckHit(distanceToPlaneWhenDestroyed);
				((AudioSource) gameObject.GetComponent(typeof(AudioSource))).volume = (10 - distanceToPlaneWhenDestroyed) / 40 + 0.7f;
				((AudioSource) gameObject.GetComponent(typeof(AudioSource))).Play();
			}
			if (OnlyOnce == 0) {
				float triX = 0;
				if (transform.position.x <= target.position.x) {
					// From the left, the rocket aims 1 unit short of the tracker, shifted by a
					// fifteenth of the height gap. For example, 3 units below gives target x −
					// 0.8.
					triX = target.position.x - 1 + (target.position.y - transform.position.y) / 15;
				}
				if (transform.position.x > target.position.x) {
					triX = target.position.x - (target.position.y - transform.position.y) / 25;
				}
				// direction is doubled here and again in AddForce, so the acceleration is four
				// times the offset to the lead point.
				direction = (float)2 * (new Vector3(triX, target.position.y, (float)10) - transform.position );
				Quaternion rotation = Quaternion.LookRotation(direction, new Vector3((float)0, (float)0, (float)1));
				transform.rotation = Quaternion.Lerp(transform.rotation, rotation, 0.1f);
				rigidbody.AddForce((float)2 * direction, ForceMode.Acceleration);
				Vector3 position = transform.position;
				// Pinning z to 10 keeps the rocket in the play plane.
				position.z = 10;
				transform.position = position;
				speed = Vector3.Magnitude(rigidbody.velocity);
				int maxSpeed = 7;
				// Speed above 7 is pushed back by the excess. For example, a speed of 9 gets an
				// opposing force of 2.
				if (speed > maxSpeed) {
					float speedMin = speed - maxSpeed;
					Vector3 speedMinVector = rigidbody.velocity.normalized * speedMin;
					rigidbody.AddForce(- speedMinVector);
				}
			}
		}
	}
	
	public virtual void StartAcc()
	{
		startAcc = 1;
		RocketSmoke.particleEmitter.emit = true;
		Vector3 position = transform.position;
		position.z = 10;
		transform.position = position;
	}
	
	public virtual void Explode()
	{
		explode = 1;
	}
	
	public virtual void Destroy()
	{
		UnityEngine.Object.Destroy(gameObject);
	}
}
