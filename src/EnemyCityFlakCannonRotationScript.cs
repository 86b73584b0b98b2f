/*
 * A flak cannon aims at a point LetaloDirection that lags behind Letalo. While Letalo is in range
 * ahead, it fires a flak shot and a brief tracer line at that point. Aiming runs every 0.4 s and
 * queues Shooting. After the first engagement, RandomShooting re-rolls the aim offsets every 0.5
 * s. Once the camera passes, the cannon moves 20 units ahead of Letalo. StopMoving and StartMoving
 * drive EnemyCityFlakCannonScript to scroll the base.
 */
using UnityEngine;

[System.Serializable]
public class EnemyCityFlakCannonRotationScript : MonoBehaviour
{
	
	public Vector3 LetaloDirection = new Vector3();
	public Vector3 LetaloTransform = new Vector3();
	public GameObject Letalo = null;
	public GameObject EnemyFlakCannon = null;
	public float XRandom = 0;
	public float YRandom = 0;
	public GameObject FlakCannonShot = null;
	public GameObject FlakCannonBarrel = null;
	/// <summary>
	/// At 0 the cannon aims 5 units ahead of Letalo with no offsets. At 1 it adds the random
	/// offsets.
	/// </summary>
	public int StartLooking=0;
	/// <summary>
	/// Makes RandomShooting start only once per engagement. Reset clears it.
	/// </summary>
	public int onlyOnce = 0;
	public float distance = 0f;
    public float FlakShootingRate = 1.5f;
	public int Freeze = 0;
	public int onlyOnce1 = 0;
	public int onlyOnce2 = 0;
	public GameObject weapon1 = null;
	public GameObject MainCamera = null;
	public int startMoving = 0;
	public GameObject MuzzleFlare = null;
	/// <summary>
	/// Counts StopMoving calls. Only the second one starts scrolling and the Stopbase timer.
	/// </summary>
	public int SecondControl = 0;
	public LineRenderer lineRenderer;
    public new AudioSource ShotAudio;
	

	public virtual void Start()
	{
		
		lineRenderer = (LineRenderer)this.GetComponent(typeof(LineRenderer));
		lineRenderer.material = new Material (Shader.Find("Particles/Additive"));
		InvokeRepeating("Aiming", 1f,0.4f);
		

	}
	
	public virtual void FixedUpdate()
	{

		LetaloTransform = Letalo.transform.position;
		Vector3 MainCameraTransform = MainCamera.transform.position;

		if(StartLooking == 1){
		// Each fixed step, a Lerp of 0.1 closes a tenth of the gap, so the aim trails Letalo's
		// motion.
		LetaloDirection = Vector3.Lerp(LetaloDirection, new Vector3(LetaloTransform.x +1 + XRandom, LetaloTransform.y + YRandom, 10f), 0.1f);
		}
		if(StartLooking == 0){
			LetaloDirection = Vector3.Lerp(LetaloDirection, new Vector3(LetaloTransform.x + 5 , LetaloTransform.y,10f), 0.1f);
		}
		if(Freeze == 0){
		Quaternion q = Quaternion.LookRotation(LetaloDirection - transform.position);
		transform.rotation = q;
		}
		// Resets once the camera is 12 units past the cannon, but not while the base is scrolling.
		if(MainCameraTransform.x >= this.transform.position.x + 12 && startMoving == 0){
			Reset();
		}
	}
	
	public virtual void Aiming(){
		// The firing window runs from 18 units before the cannon to 1 unit past it, at y 25 or
		// below. For a cannon at x = 100, Letalo's x must be 82 to 101. Each Aiming tick inside
		// the window queues one shot 0.3 s later.
		if(LetaloTransform.x >= this.transform.position.x - 18){
			if(LetaloTransform.x <= this.transform.position.x + 1 && LetaloTransform.y <= 25){
				Invoke("Shooting",0.3f);
				
				if(onlyOnce == 0){
					StartLooking = 1;
					onlyOnce = 1;
					// Cancelling before restarting keeps a second RandomShooting timer from
					// stacking.
					CancelInvoke("RandomShooting");
					InvokeRepeating("RandomShooting", 0.1f, 0.5f);
				}
			}
		}
	}
	
	public virtual void RandomShooting(){
		float distance = Vector3.Distance(transform.position, LetaloTransform);
		// The x offset is biased forward and both offsets grow with range. At distance 10, x lies
		// in -0.2 to 2 and y in -1 to 1.
		XRandom = Random.Range(-distance*0.02f,distance*0.2f);
		YRandom = Random.Range(-distance*0.1f,distance*0.1f);
	}
	
	//resetiranje topa
	public virtual void Reset(){
		CancelInvoke("Shooting");
		// Uses the Letalo position last sampled in FixedUpdate, and moves EnemyFlakCannon rather
		// than this transform.
		float x = LetaloTransform.x+20;
		Vector3 cannonPos = EnemyFlakCannon.transform.position;
		cannonPos.x = x;
		EnemyFlakCannon.transform.position = cannonPos;
		StartLooking = 0;
		onlyOnce = 0;
		CancelInvoke("Aiming");
		InvokeRepeating("Aiming", 1f,0.4f);
		Freeze = 0;
		onlyOnce2 = 0;
	}
	//strelanje
	public virtual void Shooting(){
		
		// The tracer is hidden 0.05 s later by collapsing both ends to the origin.
		Invoke("KillLine", 0.05f);
		lineRenderer.SetPosition(0, this.MuzzleFlare.transform.position);
		lineRenderer.SetPosition(1, LetaloDirection);
		//cevi flaka delujejo
		FlakCannonBarrel.GetComponent<Animation>().Play();
		//dulec flaka deluje
		this.MuzzleFlare.GetComponent<Animation>().Play();
		//ustvarjanje kugle iz flaka
		Instantiate(FlakCannonShot, LetaloDirection, Quaternion.identity);
        //zvok pri streljanju
        ShotAudio.volume = (15 - Vector3.Distance(LetaloDirection, LetaloTransform)) / 15;
        ShotAudio.Play();
	}
	//resetiranje linije
	public virtual void KillLine(){
		lineRenderer.SetPosition(0, new Vector3(0, 0, 0));
		lineRenderer.SetPosition(1, new Vector3(0, 0, 0));
	}
	
	public virtual void FullStop(){
		CancelInvoke("Aiming");
		CancelInvoke("Shooting");
		((EnemyCityFlakCannonScript)EnemyFlakCannon.GetComponent(typeof(EnemyCityFlakCannonScript))).StopMoving();
	}
	
	public virtual void StopMoving(){
		CancelInvoke("Aiming");
		SecondControl+=1;
		// The second call marks the base as scrolling, which blocks Reset. It then stops the base
		// after 15 s.
		if(SecondControl == 2){
		startMoving = 1;
		Invoke("Stopbase",15);
		}
	}
	
	public virtual void Stopbase(){
		((EnemyCityFlakCannonScript)EnemyFlakCannon.GetComponent(typeof(EnemyCityFlakCannonScript))).StopMoving();
	}
	
	/// <summary>
	/// Clears the counter and any pending Stopbase, restarts aiming and starts the base scrolling.
	/// </summary>
	public virtual void StartMoving(){
		SecondControl = 0;
		startMoving = 0;
		CancelInvoke("Stopbase");
		CancelInvoke("Aiming");
		InvokeRepeating("Aiming", 1f,0.4f);
		((EnemyCityFlakCannonScript)EnemyFlakCannon.GetComponent(typeof(EnemyCityFlakCannonScript))).StartMoving();
	}
}
