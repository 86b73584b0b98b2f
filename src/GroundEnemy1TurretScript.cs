using UnityEngine;

/// <summary>
/// Truck turret. It aims at Letalo with a lead offset and fires bursts while the player is in
/// range.
/// </summary>
public class GroundEnemy1TurretScript : MonoBehaviour 
{
	public int startTracking;
	public Vector3 LetaloTransform;
	public Vector3 LetaloDirection;
	public GameObject ShootOrigin;
	
	//Shotting area
	public Rigidbody bullet;
	public float BurstRate = 0.3f;		//How fast burst will go
	public int ShotCounter1;			//Actual burst bullets
	public float ShootingRate = 2;		//How fast shooting
	public float ShotCounter = 3;		//"Ammount" of bullets in one burst
	public float BulletSpeed = 7;     	//How fast bullets fly
	public GameObject MuzzleFlare;
	
	
	public GameObject Letalo;			//We get transform component of this game object for "locking" on player
	
	public int StopEverything;
	public float LetaloSpeedUpgrade = 1;		//This is set up from spawn script, when player get the "StartUpgrade" to 2 upgrade level
	public float UpgradeModification;
	
	public float RandomX = 2;
	public float SlowMo = 1;
	
	public AudioSource ShotAudio;
	
	public void Start ()
	{
		StopEverything = 0;
		startTracking=0;
	}
	
	public void StartTracking ()
	{
		startTracking = 1;
	}
	
	public void StopTracking ()
	{
		startTracking = 0;
	}
	
	//Update not working "properly", so we must FixedUpdate
	public void FixedUpdate ()
	{
		if(StopEverything == 0)    //This is here to set turret disable if player kill this turret
		{
			LetaloTransform = Letalo.transform.position;
			
			//Is player closer than 14 to turret, we start tracking him
			if(startTracking == 0)
				if(LetaloTransform.x>=transform.position.x-14)
			{
				startTracking=1;
				InvokeRepeating("Shooting", 0.2f, ShootingRate);
			}
			
			//Is player past the turret by 1, we end tracking him
			if(startTracking ==1)
				if(LetaloTransform.x>=transform.position.x+1)
			{
				// Cancelling Shot also cuts off a burst that is in progress.
				CancelInvoke("Shooting");
				CancelInvoke("Shooting");
				CancelInvoke("Shot");
				startTracking=0;
			}
			
			/*	This "Algorithm" is pretty simmple, but took me day to complete -.-
				Turret calculate player position with 5 indicator
				1) X axis is transform position of player
				2) Adding up player y position because player can fly up higher
				3) Adding up 1/20 of how far is player from truck, because he investigate player in closer range more vertical, and far range more horizontal
				as same as
				4) top but translated                 
				5) *It calculate if player comming toward the truck at speed he use 0(no comming) to 4(full speed comming) to calculate extra track route to point on LetaloDirection
			
				This last "machanism" its in lockpoint script for more visual & info
			*/
	
			//Making that turret can track player
			if(startTracking ==1)
		 	LetaloDirection = Vector3.Lerp(LetaloDirection, new Vector3(LetaloTransform.x+RandomX+LetaloTransform.y/4 + (transform.position.x - LetaloTransform.x)/(6+UpgradeModification) * LetaloSpeedUpgrade,  LetaloTransform.y, 10),0.1f*SlowMo);
			// With no target, the turret drifts to aim 5 units ahead and 2 units up.
			if(startTracking ==0)
				LetaloDirection = Vector3.Lerp(LetaloDirection, new Vector3(transform.position.x + 5,  transform.position.y+2, 10),0.1f);
			
			//Turn turret to specific direction
		    transform.rotation = Quaternion.LookRotation(LetaloDirection-transform.position);
		    Quaternion turretRotation = transform.rotation;
		    Vector3 turretAngles = turretRotation.eulerAngles;
		    turretAngles.z = 0;
		    turretRotation.eulerAngles = turretAngles;
		    transform.rotation = turretRotation;
		}
	}
	
	//Start shooting after player comming in reach
	public void StartShooting ()
	{
		StopEverything = 0;
		InvokeRepeating("Shooting", 0.1f, ShootingRate);
	}
	
	//Stop shooting after player bring truck to a stop
	//Same for other truck specific script
	public void StopShooting ()
	{
		StopEverything = 1;
		CancelInvoke("Shooting");
		CancelInvoke("Shot");
	}
	
	//This two function is so we can specific shooting speed
	public void Shooting ()
	{
		RandomShooting();
		//Slow motion slow down shot
		SlowMo = 0.5f;
		Invoke("SlowMoReturn",ShootingRate - 0.1f);
		// Shot repeats every BurstRate until ShotCounter shots have fired. ShotCounter is a float,
		// so after one upgrade 3.3 means 4 shots.
		InvokeRepeating("Shot", 0.1f, BurstRate);
	}
	
	public void SlowMoReturn ()
	{
		SlowMo = 1;
	}
	
	//Instanciate bullets
	public void Shot ()
	{
		// The volume is about 0.33 at distance 0 and falls to 0 at distance 20.
		ShotAudio.volume = (20-Vector3.Distance(transform.position, LetaloTransform))/60;
		ShotAudio.Play();
		
		ShotCounter1++;           //Burst counter
		
		Rigidbody bulletInstance;
		bulletInstance = Instantiate(bullet, ShootOrigin.transform.position, transform.rotation) as Rigidbody;
		
		bulletInstance.velocity = transform.TransformDirection(Vector3.forward * BulletSpeed);	//Setting up how fast bullet will go
		MuzzleFlare.GetComponent<Animation>().Play();
		
		if(ShotCounter1>=ShotCounter)
		{
			CancelInvoke("Shot");   
			ShotCounter1 = 0;
		}
	}
	
	public void RandomShooting ()
	{
		//If bullet wont hit player when lower "range" its turn around and try to hit player
		int condition = 0;	//usless to explain all of that
		// The offsets alternate. After a value above 1, the next is within plus or minus 0.5 times
		// LetaloSpeedUpgrade; otherwise it is 0.5 to 1.5 times it. The condition flag stops both
		// branches from running in one call.
		if(RandomX>1)
		{
			RandomX = Random.Range(-LetaloSpeedUpgrade*0.5f,LetaloSpeedUpgrade*0.5f);
			condition = 1;
		}
		//Basicly just random the point bullet will go up to 5, but only one attempt to change direction to player
		if(RandomX<=1 && condition==0)
			RandomX = Random.Range(LetaloSpeedUpgrade*0.5f,LetaloSpeedUpgrade*1.5f);
	}
	
	public void Upgrade ()
	{
		// Each call stacks on the last. Five upgrades give a BurstRate of 0.2 and a ShootingRate
		// of 1.5.
		BurstRate = BurstRate - 0.02f;
		ShootingRate = ShootingRate - 0.1f;
		ShotCounter = ShotCounter + 0.3f;
		BulletSpeed = BulletSpeed + 0.3f;
		UpgradeModification = UpgradeModification + 0.3f;
	}
	public void ResetUpgrade ()   
	{
		BurstRate = 0.3f;		//How fast burst will go
		ShootingRate = 2;		//How fast shooting
		ShotCounter = 3;		//"Ammount" of bullets in one burst
		BulletSpeed = 7;     	//How fast bullets fly
		UpgradeModification = 0;
	}
	
	//Set letalo speed 
	public void LetaloSpeedLevelSet (float LetaloSpeedLevel)
	{
		LetaloSpeedUpgrade = LetaloSpeedLevel;
	}
}
