/*
 * Moves a goose leftward with flap-driven bobbing and makes it panic near Letalo. Wing animation
 * events arrive through Goose1WingScript and toggle WingFlap and CanFlap, which FixedUpdate turns
 * into a vertical speed, wingSpeed, and a leftward speed, SpeedFwd. Within 1 unit of Letalo or 1.5
 * of LetaloPoint it panics: the body animation plays and the wings beat faster, climbing and
 * braking harder. Once clear of both, the body clip plays back and calm flight resumes. RestartSet
 * repositions and rearms the goose, Hit hides it behind an explosion, and RealStart and EndSound
 * govern a randomly repeating honk.
 */
using System;
using UnityEngine;

[Serializable]
public class Goose1MainScript : MonoBehaviour
{
	public GameObject LevoKriloAnim;
	public GameObject DesnoKriloAnim;
	public GameObject GoskaTelo;
	public GameObject Letalo;
	public GameObject LetaloPoint;
	public int WingFlap;
	public float wingSpeed;
	/// <summary>
	/// Set to 1 while a flap cycle plays and cleared by WingFlapFinished, so FixedUpdate can start
	/// the next flap.
	/// </summary>
	public int CanFlap;
	public int Panic;
	public int OnlyOnce;
	public float CurrentAltitude;
	public float SpeedFwd;
	public GameObject GoskaHead;
	public GameObject GoskaBody;
	public GameObject Explosion;
	public int CanBeHit;
	public AudioClip[] GooseSoundClip;
	public AudioSource GooseSoundSource;
	public AudioClip[] GoosePanicClip;
	/// <summary>
	/// 0 before RealStart, 1 while honking runs, and 2 after EndSound, which also stops the
	/// distance-based volume updates.
	/// </summary>
	public int CanSound;
	public AudioSource EndFlip;

	public Goose1MainScript()
	{
		SpeedFwd = 0.02f;
	}

	public virtual void Start()
	{
		((Animation)LevoKriloAnim.GetComponent(typeof(Animation)))["GoskaLevoKrilo"].speed = 0.2f;
		((Animation)DesnoKriloAnim.GetComponent(typeof(Animation)))["GoskaDesnoKrilo"].speed = 0.2f;
	}

	public virtual void EndSound()
	{
		GooseSoundSource.volume = 0;
		CancelInvoke("GooseSound");
		CanSound = 2;
	}

	public virtual void RealStart()
	{
		GooseSoundSource.volume = 1;
		CancelInvoke("GooseSound");
		InvokeRepeating("GooseSound", UnityEngine.Random.Range(1f, 4f), UnityEngine.Random.Range(4f, 8f));
		CanSound = 1;
	}

	public virtual void GooseSound()
	{
		if (Panic == 0)
		{
			// Integer Range excludes its upper bound, so indexes 0 to 9 are chosen and
			// GooseSoundClip needs at least 10 clips. GoosePanicClip likewise needs 3.
			GooseSoundSource.clip = GooseSoundClip[UnityEngine.Random.Range(0, 10)];
			GooseSoundSource.Play();
		}
	}

	public virtual void StartFlap()
	{
		((Animation)LevoKriloAnim.GetComponent(typeof(Animation))).Play();
		((Animation)DesnoKriloAnim.GetComponent(typeof(Animation))).Play();
	}

	public virtual void WingFlapEnd()
	{
		WingFlap = 0;
	}

	public virtual void WingFlapStart()
	{
		WingFlap = 1;
		if (Panic == 1 && CanBeHit == 0)
		{
			GooseSoundSource.clip = GoosePanicClip[UnityEngine.Random.Range(0, 3)];
			GooseSoundSource.Play();
		}
	}

	public virtual void WingFlapFinished()
	{
		CanFlap = 0;
	}

	public virtual void FixedUpdate()
	{
		var letaloPosition = Letalo.transform.position;
		var distanceFromLetalo = Vector3.Distance(letaloPosition, transform.position);
		var letaloPointPosition = LetaloPoint.transform.position;
		var distanceFromLetaloPoint = Vector3.Distance(letaloPointPosition, transform.position);
		// Volume falls with distance from Letalo: 0 units gives 0.5, 5 units gives 0.33, and 15
		// units gives 0.
		if (CanSound != 2) GooseSoundSource.volume = (15 - distanceFromLetalo) / 30;
		if (distanceFromLetalo < 1 || distanceFromLetaloPoint < 1.5f)
		{
			if (Panic == 0)
			{
				Panic = 1;
				((Animation)GoskaTelo.GetComponent(typeof(Animation)))["GoskaBody"].speed = 1;
				((Animation)GoskaTelo.GetComponent(typeof(Animation))).Play();
				((Animation)LevoKriloAnim.GetComponent(typeof(Animation)))["GoskaLevoKrilo"].speed = 1.5f;
				((Animation)DesnoKriloAnim.GetComponent(typeof(Animation)))["GoskaDesnoKrilo"].speed = 1.5f;
			}
		}
		// Panic ends only when the goose is clear of both thresholds. Setting the body clip's time
		// to its length and its speed to -1 plays it backwards from the end.
		if (distanceFromLetalo >= 1 && distanceFromLetaloPoint >= 1.5f && Panic == 1)
		{
			Panic = 0;
			((Animation)GoskaTelo.GetComponent(typeof(Animation)))["GoskaBody"].time = ((Animation)GoskaTelo.GetComponent(typeof(Animation)))["GoskaBody"].length;
			((Animation)GoskaTelo.GetComponent(typeof(Animation)))["GoskaBody"].speed = -1;
			((Animation)GoskaTelo.GetComponent(typeof(Animation))).Play();
			((Animation)LevoKriloAnim.GetComponent(typeof(Animation)))["GoskaLevoKrilo"].speed = 0.2f;
			((Animation)DesnoKriloAnim.GetComponent(typeof(Animation)))["GoskaDesnoKrilo"].speed = 0.2f;
		}
		if (Panic == 0)
		{
			// Calm flight starts a flap only once the goose has sunk to CurrentAltitude, so it
			// bobs around that height.
			if (transform.position.y <= CurrentAltitude && CanFlap == 0)
			{
				StartFlap();
				CanFlap = 1;
			}
			if (WingFlap == 1 && wingSpeed <= 0.03f)
			{
				wingSpeed += 0.002f;
				// In calm flight SpeedFwd climbs back toward 0.02 in steps of 0.001 per flapping
				// step after panic has lowered it.
				if (SpeedFwd >= 0.02f) { }
				else
				{
					SpeedFwd += 0.001f;
				}
			}
			// Without flapping the goose sinks. The fall stops growing once wingSpeed passes
			// -0.008, so it bottoms out no lower than about -0.0092.
			if (WingFlap == 0 && wingSpeed > -0.008f)
			{
				wingSpeed -= UnityEngine.Random.Range(0.001f, 0.0012f);
			}
			var position = transform.position;
			position.y = transform.position.y + wingSpeed;
			transform.position = position;
			position = transform.position;
			position.x = transform.position.x - SpeedFwd;
			transform.position = position;
		}
		if (Panic == 1)
		{
			if (CanFlap == 0)
			{
				StartFlap();
				CanFlap = 1;
			}
			if (WingFlap == 1 && wingSpeed <= 0.03f)
			{
				wingSpeed += 0.003f;
			}
			// Panic flaps brake and can reverse travel. SpeedFwd drops 0.007 per flapping step
			// while it is at least -0.02, so it can reach about -0.027. Since x subtracts
			// SpeedFwd, a negative value moves the goose right.
			if (WingFlap == 1 && SpeedFwd >= -0.02f)
			{
				SpeedFwd -= 0.007f;
			}
			if (WingFlap == 0 && wingSpeed > -0.008f)
			{
				wingSpeed -= UnityEngine.Random.Range(0.001f, 0.002f);
			}
			if (WingFlap == 0 && SpeedFwd < 0.015f)
			{
				SpeedFwd += 0.002f;
			}
			var position = transform.position;
			position.y = transform.position.y + wingSpeed;
			transform.position = position;
			position = transform.position;
			position.x = transform.position.x - SpeedFwd;
			transform.position = position;
		}
	}

	/// <summary>
	/// Places the goose 0.7 along x and 0.55 above the given point, with its calm flap threshold
	/// 0.1 below that spawn height. For example, currentAltitude 3 gives y 3.55 and CurrentAltitude
	/// 3.45. Honking restarts only if RealStart has run and EndSound has not.
	/// </summary>
	public virtual void RestartSet(float currentX, float currentAltitude)
	{
		var position = transform.position;
		position.y = currentAltitude + 0.55f;
		transform.position = position;
		position = transform.position;
		position.x = currentX + 0.7f;
		transform.position = position;
		CurrentAltitude = currentAltitude + 0.45f;
		SpeedFwd = 0.02f;
		GoskaHead.transform.renderer.enabled = true;
		GoskaBody.transform.renderer.enabled = true;
		LevoKriloAnim.transform.renderer.enabled = true;
		DesnoKriloAnim.transform.renderer.enabled = true;
		((Animation)GoskaTelo.GetComponent(typeof(Animation)))["GoskaBody"].speed = -1;
		((Animation)GoskaTelo.GetComponent(typeof(Animation))).Play();
		var components = gameObject.GetComponents<BoxCollider>();
		BoxCollider go;
		var enumerator = components.GetEnumerator();
		while (enumerator.MoveNext())
		{
			go = (BoxCollider)enumerator.Current;
			go.enabled = true;
		}
		CanBeHit = 0;
		if (CanSound == 1)
		{
			GooseSoundSource.volume = 1;
			CancelInvoke("GooseSound");
			InvokeRepeating("GooseSound", UnityEngine.Random.Range(1f, 4f), UnityEngine.Random.Range(4f, 8f));
		}
	}

	public virtual void Hit()
	{
		// CanBeHit makes repeat hits do nothing until RestartSet clears it.
		if (CanBeHit == 0)
		{
			var components = gameObject.GetComponents<BoxCollider>();
			BoxCollider go;
			var enumerator = components.GetEnumerator();
			while (enumerator.MoveNext())
			{
				go = (BoxCollider)enumerator.Current;
				go.enabled = false;
			}
			LevoKriloAnim.transform.renderer.enabled = false;
			DesnoKriloAnim.transform.renderer.enabled = false;
			GoskaHead.transform.renderer.enabled = false;
			GoskaBody.transform.renderer.enabled = false;
			Explosion.particleEmitter.emit = true;
			Invoke("StopExplosion", 0.95f);
			CanBeHit = 1;
			CancelInvoke("GooseSound");
			GooseSoundSource.Stop();
			GooseSoundSource.volume = 0;
			EndFlip.Play();
		}
	}

	public virtual void StopExplosion()
	{
		Explosion.particleEmitter.emit = false;
	}

	public virtual void Main()
	{
	}
}
