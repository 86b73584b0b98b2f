/*
 * Aims a flak cannon at the object held in Letalo, fires at it, and runs the cannon's wrecked,
 * reset and paused states. Start schedules Aiming every FlakShootingRate seconds. When the target
 * is within 20 units, Aiming schedules Shooting and switches FixedUpdate from an idle aim point to
 * a point near the target, offset by the random values that Shooting rerolls. Destroy freezes the
 * cannon and lights fire and smoke. When the camera passes the cannon, FixedUpdate clears those
 * effects and calls Reset, which moves the cannon ahead of the target and rearms it.
 */
using UnityEngine;

[System.Serializable]
public class EnemyFlakCannonRotationScript : MonoBehaviour
{
	public Vector3 LetaloDirection;
	public Vector3 LetaloTransform;
	public GameObject Letalo;
	public GameObject EnemyFlakCannon;
	public float XRandom;
	public float YRandom;
	public GameObject FlakCannonShot;
	public GameObject FlakCannonBarrel;
	public GameObject FlakCannonMuzzleFlare;
	public int StartLooking;
	public int onlyOnce;
	public float distance;
	/// <summary>
	/// Read only when Aiming is scheduled, so Upgrade and ResetUpgrade take effect at the next
	/// Reset or StartMoving.
	/// </summary>
	public float FlakShootingRate = 1.5f;
	public int Freeze;
	public GameObject Fire1;
	public GameObject Fire2;
	public GameObject Smoke;
	public int onlyOnce1;
	public int onlyOnce2;
	public GameObject weapon1;
	public GameObject FlakCollider;
	public GameObject MainCamera;
	public int startMoving;
	public int pauseForCity;
	public LineRenderer lineRenderer;
	public AudioSource ShotAudio;
	
	public virtual void Start()
	{
		lineRenderer = (LineRenderer)GetComponent(typeof(LineRenderer));
		lineRenderer.material = new Material(Shader.Find("Particles/Additive"));
		// The first Aiming runs after 1 second; the repeat interval is fixed when this call is
		// made.
		InvokeRepeating("Aiming", (float)1, FlakShootingRate);
	}
	
	public virtual void FixedUpdate()
	{
			// StopMoving sets startMoving to 1, which skips all tracking, turning and camera
			// checks until StartMoving.
			if (startMoving == 0) {
			LetaloTransform = Letalo.transform.position;
			Vector3 MainCameraPosition = MainCamera.transform.position;
			if (StartLooking == 1) {
				// A lerp factor of 0.1 closes a tenth of the remaining gap each fixed step, so the
				// aim point trails the target. Its z is held at 10.
				LetaloDirection = Vector3.Lerp(LetaloDirection , new Vector3((LetaloTransform.x  + 1) + XRandom, LetaloTransform.y + YRandom, (float)10), 0.1f);
			}
			if (StartLooking == 0) {
				// The idle aim point sits 5 units along +x from the cannon.
				LetaloDirection = Vector3.Lerp(LetaloDirection , new Vector3(transform.position.x + 5, transform.position.y, (float)10), 0.1f);
			}
			if (Freeze == 0) {
				// Destroy sets Freeze, so a wrecked cannon keeps its last rotation.
				transform.rotation = Quaternion.LookRotation(LetaloDirection - transform.position);
			}
			// onlyOnce2 lets Reset be scheduled only once per pass; Reset clears it again.
			// pauseForCity holds the cannon in place.
			if (MainCameraPosition.x >= (transform.position.x + 11) && onlyOnce2 == 0 && pauseForCity == 0) {
				Fire1.particleEmitter.emit = false;
				Fire2.particleEmitter.emit = false;
				Fire1.particleEmitter.ClearParticles();
				Fire2.particleEmitter.ClearParticles();
				// This re-arms the smoke check below. It passes in the same step, because a camera
				// 11 units past the cannon is also past the 9-unit mark.
				onlyOnce1 = 0;
				Invoke("Reset", 0.5f);
				onlyOnce2 = 1;
			}
			if (MainCameraPosition.x >= (transform.position.x + 9) && onlyOnce1 == 0) {
				Smoke.particleEmitter.emit = false;
				onlyOnce1 = 1;
			}
		}
	}
	
	public virtual void Aiming()
	{
		// Uses the target position last stored by FixedUpdate, with both points at z 10. For
		// example, a target 12 units right and 16 units up is exactly 20 away and still draws
		// fire.
		distance = Vector3.Distance(LetaloTransform, new Vector3(transform.position.x, transform.position.y, (float)10));
		if (distance <= 20) {
			Invoke("Shooting", 0.3f);
			// The switch to tracking happens once, until Reset, Destroy or StartMoving clears
			// onlyOnce.
			if (onlyOnce == 0) {
				StartLooking = 1;
				onlyOnce = 1;
			}
		}
	}
	
	public virtual void Reset()
	{
		CancelInvoke("Shooting");
		// Random.Range with int arguments excludes the maximum, so the cannon lands 50 to 59 whole
		// units ahead of the target.
		float x = (LetaloTransform.x + Random.Range(50, 60));
		Vector3 cannonPos = EnemyFlakCannon.transform.position;
		cannonPos.x = x;
		EnemyFlakCannon.transform.position = cannonPos;
		Fire1.particleEmitter.emit = false;
		Fire2.particleEmitter.emit = false;
		Smoke.particleEmitter.emit = false;
		Fire1.particleEmitter.ClearParticles();
		Fire2.particleEmitter.ClearParticles();
		Smoke.particleEmitter.ClearParticles();
		StartLooking = 0;
		onlyOnce = 0;
		// Cancelling first keeps two Aiming schedules from running at once.
		CancelInvoke("Aiming");
		InvokeRepeating("Aiming", (float)1, FlakShootingRate);
		Freeze = 0;
		((Weapon1) weapon1.GetComponent(typeof(Weapon1))).EnemyFlakCannonResetHealth();
		((Weapon1) weapon1.GetComponent(typeof(Weapon1))).flakCannonReady();
		BoxCollider[] collidersAC = FlakCollider.GetComponents<BoxCollider>();
		foreach(BoxCollider ac in collidersAC) {
			ac.enabled = true;
		}
		onlyOnce2 = 0;
	}
	
	public virtual void Shooting()
	{
		Invoke("KillLine", 0.05f);
		lineRenderer.SetPosition(0, FlakCannonMuzzleFlare.transform.position);
		lineRenderer.SetPosition(1, LetaloDirection);
		FlakCannonMuzzleFlare.animation.Play();
		Instantiate(FlakCannonShot, LetaloDirection, Quaternion.identity);
		FlakCannonBarrel.animation.Play();
		// Shots aimed close to the target are louder. An aim point 3 units off gives (15-3)/15 =
		// 0.8.
		ShotAudio.volume = (15 - Vector3.Distance(LetaloDirection, LetaloTransform)) / 15;
		ShotAudio.Play();
		// The spread grows with the square of the distance. At distance 10, XRandom falls in
		// [-0.01, 0.3] and YRandom in [-1, 0.1], so misses tend to go right and low.
		XRandom = Random.Range(- (distance * distance) * 0.0001f, distance * distance  * 0.003f);
		YRandom = Random.Range(- (distance * distance) * 0.01f, distance * distance  * 0.001f);
	}
	
	public virtual void KillLine()
	{
		// Moving both ends to the origin hides the tracer until the next shot.
		lineRenderer.SetPosition(0, new Vector3((float)0, (float)0, (float)0));
		lineRenderer.SetPosition(1, new Vector3((float)0, (float)0, (float)0));
	}
	
	public virtual void Destroy()
	{
		CancelInvoke("Shooting");
		StartLooking = 0;
		onlyOnce = 0;
		CancelInvoke("Aiming");
		Freeze = 1;
		Fire1.particleEmitter.emit = true;
		Fire2.particleEmitter.emit = true;
		Smoke.particleEmitter.emit = true;
		// The box colliders stay disabled until Reset or StartMoving turns them back on.
		BoxCollider[] collidersAC = FlakCollider.GetComponents<BoxCollider>();
		foreach(BoxCollider ac in collidersAC) {
			ac.enabled = false;
		}
	}
	
	public virtual void Upgrade()
	{
		// Each call shortens the interval by 0.1 s; for example, three upgrades give 1.2 s.
		FlakShootingRate -= 0.1f;
	}
	
	public virtual void ResetUpgrade()
	{
		FlakShootingRate = 1.5f;
	}
	
	public virtual void StopMoving()
	{
		CancelInvoke("Shooting");
		CancelInvoke("Aiming");
		startMoving = 1;
		((EnemyFlakCannonScript) EnemyFlakCannon.GetComponent(typeof(EnemyFlakCannonScript))).StopMoving();
	}
	
	public virtual void StartMoving()
	{
		startMoving = 0;
		CancelInvoke("Shooting");
		StartLooking = 0;
		onlyOnce = 0;
		CancelInvoke("Aiming");
		InvokeRepeating("Aiming", (float)1, FlakShootingRate);
		Freeze = 0;
		((Weapon1) weapon1.GetComponent(typeof(Weapon1))).EnemyFlakCannonResetHealth();
		((Weapon1) weapon1.GetComponent(typeof(Weapon1))).flakCannonReady();
		BoxCollider[] collidersAC = FlakCollider.GetComponents<BoxCollider>();
		foreach(BoxCollider ac in collidersAC) {
			ac.enabled = true;
		}
		onlyOnce2 = 0;
		((EnemyFlakCannonScript) EnemyFlakCannon.GetComponent(typeof(EnemyFlakCannonScript))).StartMoving();
		Fire1.particleEmitter.emit = false;
		Fire2.particleEmitter.emit = false;
		Smoke.particleEmitter.emit = false;
		Fire1.particleEmitter.ClearParticles();
		Fire2.particleEmitter.ClearParticles();
		Smoke.particleEmitter.ClearParticles();
		pauseForCity = 0;
	}
	
	public virtual void PauseForCity()
	{
		pauseForCity = 1;
	}
	
	public virtual void DontPauseForCity()
	{
		pauseForCity = 0;
	}
}
