/*
 * An enemy plane flies each physics step toward the EnemyDirection object on the z = 11 plane, and
 * a half-second timer recycles it once it falls behind the camera or below y = 0. StartShooting
 * starts a repeating Shooting timer. Each Shooting tick starts a repeating Shot burst, which
 * cancels itself after ShotCounter shots. Reset, Shotdown, StopMoving and StartMoving share the
 * invoke timers, particle emitters, box colliders and the direction, body and weapon1 components,
 * so each of them cancels firing before changing state. Upgrades requested through SendUpgrade are
 * applied only at the next Reset.
 */
using UnityEngine;

[System.Serializable]
public class Enemy1Script : MonoBehaviour
{
	public GameObject Letalo;
	public Vector3 relativePos = new Vector3(); //unti_oddaljenost
	public Vector3 ShootOrigin = new Vector3();
	public Vector3 ShootTarget = new Vector3();
	public Vector3 ShootDirection = new Vector3();
	public GameObject EnemyPlaneBody = null;
	public int onlyOnce = 0;
	public float planeDistance = 0;
	/// <summary>
	/// Seconds between bursts. It is read only when StartShooting schedules the timer, so a changed
	/// value takes effect at the next StartShooting.
	/// </summary>
	public float ShootingRate = 2;
	/// <summary>
	/// Seconds between shots inside a burst. It is read each time Shooting starts a new burst.
	/// </summary>
	public float BurstRate = (float)0.3;
	/// <summary>
	/// Shots fired in the current burst. It goes back to 0 when the burst ends, and on Reset and
	/// StartMoving.
	/// </summary>
	public int ShotCounter1 = 0;
	/// <summary>
	/// Burst length, compared against the integer ShotCounter1. At 3 a burst ends after 3 shots. At
	/// 3.3, after one upgrade, it ends after 4, because 3 &lt; 3.3 and 4 &gt;= 3.3.
	/// </summary>
	public float ShotCounter = 3;
	public float BulletSpeed = 7;
	public GameObject ShotOrigin1 = null;
	public GameObject ShotOrigin2 = null;
	public GameObject ShotOrigin3 = null;
	public GameObject EnemyGunLowLevel = null;
	public GameObject EnemyGunHighLevel1 = null;
	public GameObject EnemyGunHighLevel2 = null;
	public GameObject MuzzleFlare1 = null;
	public GameObject MuzzleFlare2 = null;
	public GameObject MuzzleFlare3 = null;
	/// <summary>
	/// At 0 a single gun fires from ShotOrigin1. At 1 paired guns fire from ShotOrigin2 and
	/// ShotOrigin3.
	/// </summary>
	public int Level5Reached = 0;
	public int LevelCounter = 0;
	public GameObject weapon1 = null;
	public GameObject MainCamera = null;
	/// <summary>
	/// At 1, FixedUpdate no longer moves the plane and StartShooting does nothing. Rotation still
	/// updates.
	/// </summary>
	public int stopMoving = 0;
	public GameObject propeler = null; //propela
	public GameObject EnemyDirection = null;//objekt_unti
	public GameObject fire = null;
	public GameObject fire1 = null;
	public GameObject smoke = null; //objekt_dim
	/// <summary>
	/// Pending upgrade flag, set by SendUpgrade and consumed by Reset.
	/// </summary>
	public int UpgradeClick = 0;
	public new AudioSource ShotAudio;
	// The bullet to shoot
	public new Rigidbody bullet;


	public virtual void Start()
	{
        // First position check after 1 s, then every 0.5 s.
        InvokeRepeating("LocationEnemyPlane", 1f, 0.5f);
	}

    //premik
    public virtual void LocationEnemyPlane()
    {
        // The plane is recycled once the camera is 11 units past it, or once it drops below y = 0.
        if (MainCamera.transform.position.x >= this.transform.position.x + 11)
        {
            Reset();
        }
        if (this.transform.position.y < 0)
        {
            Reset();
        }
    }

	public virtual void FixedUpdate()
	{
		Vector3 direction = EnemyDirection.transform.position;
		
		// The vector points from the direction object to the plane, so forward faces away from the
		// target. The local back axis, used for bullet velocity in Shot, therefore faces it.
		Vector3 targetDir = new Vector3 (transform.position.x, transform.position.y, 11) - direction;
		
		Quaternion q = Quaternion.LookRotation(targetDir, new Vector3(1, 0, 0));
		transform.rotation = q;
			
		Quaternion localRot = transform.localRotation;
		Vector3 localEuler = localRot.eulerAngles;
		// Moves the roll halfway toward 270 degrees. For example, z = 90 becomes 180, and z = 350
		// becomes 310.
		localEuler.z = localEuler.z + (270 - localEuler.z)/2;
		localRot.eulerAngles = localEuler;
		transform.localRotation = localRot;
		
		if(stopMoving == 0){
			// Moves at most 0.05 units per fixed step. z is then forced back to 11, because the
			// direction object sits at z = 10.
			transform.position = Vector3.MoveTowards(this.transform.position, direction, 0.05f);
			Vector3 pos = transform.position;
			pos.z = 11;
			transform.position = pos;
		}

		

	}
	
	//tetiv uklopitev
	public virtual void StartShooting(){
		if(stopMoving == 0){
			InvokeRepeating("Shooting", 0.1f, ShootingRate);
		}
	}
	//strelanje
	public virtual void Shooting(){




		// Every Shooting tick starts a new burst. The CancelInvoke("Shot") in Shot stops all
		// pending Shot calls at once.
		InvokeRepeating("Shot", 0.1f, BurstRate);


	}
	
	public virtual void Shot()
	{



        if (Level5Reached == 0)
        {
            //strel 1
            // Clone the bullet and store the reference in new object which we call it bullet
            Rigidbody bulletInstance = null;

            // The bullet spawns at the gun origin's x and y but at z = 10, and flies along the
            // plane's back axis at BulletSpeed.
            bulletInstance = (Rigidbody)Instantiate(bullet, new Vector3(ShotOrigin1.transform.position.x, ShotOrigin1.transform.position.y, 10), transform.rotation);
            // Add force to the bullet. Now the bullet will be fired!
            bulletInstance.velocity = transform.TransformDirection((Vector3.back * BulletSpeed));
            MuzzleFlare1.GetComponent<Animation>().Play();

            ShotCounter1 += 1;
            if (ShotCounter1 >= ShotCounter)
            {
                CancelInvoke("Shot");
                ShotCounter1 = 0;
            }

            // Volume falls linearly with distance to Letalo. Distance 5 gives 15/60 = 0.25. Beyond
            // 20 the next check forces 0 instead of a negative value.
            ShotAudio.volume = (20 - Vector3.Distance(Letalo.transform.position, this.transform.position)) / 60;
            if (Vector3.Distance(Letalo.transform.position, this.transform.position) > 20)
            {
                ShotAudio.volume = 0;
            }
            ShotAudio.Play();
        }

		if(Level5Reached==1){
			// Clone the bullet and store the reference in new object which we call it bullet
			Rigidbody bulletInstance2 = null;
			
			
			
			bulletInstance2 = (Rigidbody) Instantiate(bullet, new Vector3(ShotOrigin2.transform.position.x,ShotOrigin2.transform.position.y,10), transform.rotation);
			// Add force to the bullet. Now the bullet will be fired!
			bulletInstance2.velocity = transform.TransformDirection((Vector3.back)*BulletSpeed);
			MuzzleFlare2.GetComponent<Animation>().Play();

			Rigidbody bulletInstance3 = null;
			
			
			
			bulletInstance3 = (Rigidbody) Instantiate(bullet, new Vector3(ShotOrigin3.transform.position.x,ShotOrigin3.transform.position.y,10), transform.rotation);
			// Add force to the bullet. Now the bullet will be fired!
			bulletInstance3.velocity = transform.TransformDirection((Vector3.back)*BulletSpeed);
			MuzzleFlare3.GetComponent<Animation>().Play();
           
            ShotCounter1 += 1;
            if (ShotCounter1 >= ShotCounter)
            {
                CancelInvoke("Shot");
                ShotCounter1 = 0;
            }

            // The twin-gun shot divides by 30, so it is twice as loud as the single gun: distance
            // 5 gives 0.5.
            ShotAudio.volume = (20 - Vector3.Distance(Letalo.transform.position, this.transform.position)) / 30;
            if (Vector3.Distance(Letalo.transform.position, this.transform.position) > 20)
            {
                ShotAudio.volume = 0;
            }
            ShotAudio.Play();
		}
	}



	
	//safe exit
	public virtual void Shotdown()
	{
		CancelInvoke("Shooting");
		CancelInvoke ("Shot");
		((EnemyPlaneDirectionScript)EnemyDirection.GetComponent(typeof(EnemyPlaneDirectionScript))).ShutDown();
		// Shotdown halts firing and stops the direction object. It then turns on fire and smoke,
		// spins the body and turns the box colliders off. They stay off until Reset or StartMoving
		// turns them back on.
		fire1.particleEmitter.emit = true;
		fire.particleEmitter.emit = true;
		smoke.particleEmitter.emit = true;
		((EnemyPlaneBodyScript)EnemyPlaneBody.GetComponent(typeof(EnemyPlaneBodyScript))).StartSpin();
		BoxCollider[] sColliders = gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider collider in sColliders)
			collider.enabled = false;
		//nevem kako ugasnit skripto. posledisce sem samo izklopu collidder,
		//resetira se spet v reset.
		
		propeler.GetComponent<Animation>().Stop();
	}

	//resetiranje
	public virtual void Reset()
	{
		Vector3 plane = Letalo.transform.position;
		// The plane is placed 25 units ahead of Letalo. The default height is an integer from 12
		// to 24, because the integer Random.Range excludes its maximum.
		float x = plane.x+25;
		Vector3 pos = transform.position;
		pos.x = x;
		transform.position = pos;
		int yRandom = Random.Range(12, 25);
		pos = transform.position;
		pos.y = yRandom;
		transform.position = pos;
		
		// When Letalo is between y 15 and 25, the plane spawns at Letalo's height plus an integer
		// from -3 to 2. For example, 20 gives 17 to 22.
		if(plane.y >= 15 && plane.y <= 25){//HigherLocationZone
			float yRandomZone=plane.y + Random.Range(-3,3);			
			pos = transform.position;
			pos.y = yRandomZone;
			transform.position = pos;
		}

        // When Letalo is between y 10 and 15, the offset is -1 to 4. At exactly y = 15 both blocks
        // run and this one wins.
        if (plane.y >= 10 && plane.y <= 15)
        {
            float yRandomZone = plane.y + Random.Range(-1, 5);
            pos = transform.position;
            pos.y = yRandomZone;
            transform.position = pos;
        }
		
		// The direction object is put 15 units further in -x at z = 10, so the plane heads
		// straight back along its row.
		EnemyDirection.transform.position = new Vector3(transform.position.x - 15, transform.position.y, 10);//Smer enemy letala
        
        ((EnemyPlaneDirectionScript)EnemyDirection.GetComponent(typeof(EnemyPlaneDirectionScript))).Restart();

		fire1.particleEmitter.emit = false;
		fire.particleEmitter.emit = false;
		smoke.particleEmitter.emit = false;
		
		fire1.particleEmitter.ClearParticles();
        fire.particleEmitter.ClearParticles();
        smoke.particleEmitter.ClearParticles();
		

        // Any burst in progress is dropped and the counter cleared, so the next burst has its full
        // length.
        CancelInvoke("Shooting");
        CancelInvoke("Shot");
        ShotCounter1 = 0;
		((EnemyPlaneBodyScript)EnemyPlaneBody.GetComponent(typeof(EnemyPlaneBodyScript))).StopSpin();
		
		onlyOnce = 1;
		BoxCollider[] sColliders = gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider collider in sColliders)
			collider.enabled = true;
        ((Weapon1)weapon1.GetComponent(typeof(Weapon1))).EnemyPlaneResetHealth();
		propeler.GetComponent<Animation>().Play();

		// A queued upgrade is applied here, so stats change only between passes.
		if(UpgradeClick == 1){
			Upgrade ();
			UpgradeClick = 0;
		}
	}

	public virtual void SendUpgrade(){
		UpgradeClick = 1;
	}
	public virtual void Upgrade(){
		// Each upgrade shortens both intervals, lengthens bursts and speeds up bullets. It also
		// restores the single-gun model first.
		ShootingRate-= 0.1f;
		BurstRate-= 0.02f;
		ShotCounter+=0.3f;
		BulletSpeed+=0.3f;
		LevelCounter+=1;

		EnemyGunLowLevel.transform.renderer.enabled=true;
		EnemyGunHighLevel1.transform.renderer.enabled=false;
		EnemyGunHighLevel2.transform.renderer.enabled=false;

		// From the fifth upgrade on, every call switches to the twin guns and partly undoes its
		// own change. The net change per call is ShootingRate -0.05, BurstRate -0.01, BulletSpeed
		// +0.15 and ShotCounter +0.1. Five upgrades from the defaults give ShootingRate 1.55 and
		// ShotCounter 4.3, which is 5 shots.
		if(LevelCounter >= 5){
			Level5Reached = 1;
			ShootingRate+= (float)0.05;
			BurstRate+= (float)0.01;
			BulletSpeed-= (float)0.15;
			ShotCounter-= 0.2f;

			EnemyGunLowLevel.transform.renderer.enabled=false;
			EnemyGunHighLevel1.transform.renderer.enabled=true;
			EnemyGunHighLevel2.transform.renderer.enabled=true;
		}
	}

	/// <summary>
	/// Restores the field defaults and the single-gun model. Timers already running keep the
	/// intervals they were started with.
	/// </summary>
	public virtual void ResetUpgrade(){
		onlyOnce = 0;
		planeDistance = 0;
		ShootingRate = 2;
		BurstRate = (float)0.3;
		ShotCounter = 0;
		ShotCounter = 3;
		BulletSpeed = 7;
		Level5Reached = 0;
		LevelCounter = 0;

		EnemyGunLowLevel.transform.renderer.enabled=true;
		EnemyGunHighLevel1.transform.renderer.enabled=false;
		EnemyGunHighLevel2.transform.renderer.enabled=false;
	}
	
	/// <summary>
	/// Cancels all three timers. FixedUpdate keeps rotating the plane toward its direction object.
	/// </summary>
	public virtual void StopMoving(){
		CancelInvoke("Shooting");
		CancelInvoke ("Shot");
		CancelInvoke("LocationEnemyPlane");
		stopMoving = 1;
	}
	
	/// <summary>
	/// Does the same restore as Reset, without moving the plane or applying a pending upgrade, and
	/// restarts the position checks.
	/// </summary>
	public virtual void StartMoving(){
		InvokeRepeating("LocationEnemyPlane", 1f, 0.5f);
		stopMoving = 0;

		((EnemyPlaneDirectionScript)EnemyDirection.GetComponent(typeof(EnemyPlaneDirectionScript))).Restart();
		
		fire1.particleEmitter.emit = false;
		fire.particleEmitter.emit = false;
		smoke.particleEmitter.emit = false;
		
		fire1.particleEmitter.ClearParticles();
		fire.particleEmitter.ClearParticles();
		smoke.particleEmitter.ClearParticles();
		
		
		CancelInvoke("Shooting");
		CancelInvoke ("Shot");
		ShotCounter1 = 0;
		((EnemyPlaneBodyScript)EnemyPlaneBody.GetComponent(typeof(EnemyPlaneBodyScript))).StopSpin();
		
		onlyOnce = 1;
		BoxCollider[] sColliders = gameObject.GetComponents<BoxCollider>();
		foreach (BoxCollider collider in sColliders)
			collider.enabled = true;
		((Weapon1)weapon1.GetComponent(typeof(Weapon1))).EnemyPlaneResetHealth();
		propeler.GetComponent<Animation>().Play();
	}
}
