using UnityEngine;

public class GroundEnemy1Script : MonoBehaviour 
{
	public GameObject truckAnimation;
	public int StartMovingTruck;
	public Transform Letalo;
	
	public GameObject weapon1;
	
	public GameObject EnemyGround1Direction;
	public GameObject EnemyGround1Turret;
	
	public GameObject fire1;
	public GameObject fire2;
	public GameObject fire3;
	
	public float TruckBrake = -0.025f;
	
	public float time;
	public int time1;
	public GameObject MainCamera;
	
	public int stopTheTruck;
	public int pauseForCity;
	
	public int UpgradeClick;
	
	public float Speed = 0.025f;
	
	public void Start ()
	{
		//See resetfunction
		
		truckAnimation.GetComponent<EnemyTruckScript>().StartMoving();
		StartMovingTruck = 1;
		Speed = 0.025f;
	}
	
	public void FixedUpdate ()
	{
		//This is brake so its activate on StopTruck boolean
		if(stopTheTruck==0)   //We are moving with truck
		{
			//Take a transform of player
			Vector3 cameraPosition = MainCamera.transform.position;
			//This is Start moving boolean, its start when beginner area is than player start moving
			if(StartMovingTruck == 1)
			{
				// While the camera is more than 3 units ahead, speed drops by 0.0002 per step.
				// Starting from 0.025, the truck stops after about 126 steps, ending slightly
				// below 0.
				if(!(cameraPosition.x<=transform.position.x+3))
				if(!(Speed<0))
					Speed = Speed - 0.0002f;
				
				// This resets the brake so that the next stop starts its slide from -0.025.
				TruckBrake = -0.025f;
				
				transform.position = new Vector3(transform.position.x + Speed,transform.position.y,transform.position.z);
			}
			
			//When Player is moveing foreward or goes over 10m behind truck, truck stop, he need to catch up with player
			if(StartMovingTruck == 0)
			{
				//Is here to calculate the range of how far is player
				if(!(TruckBrake > 0.05f))
					TruckBrake = TruckBrake + Time.deltaTime*0.025f;
				transform.position = new Vector3(transform.position.x - TruckBrake,transform.position.y,transform.position.z);
			}
			
			//"Close game" actualy check if player is far away from truck 
			if(!(transform.position.x+11 > cameraPosition.x))
				if(pauseForCity==0)
				{
					fire1.particleEmitter.emit = false;
					fire1.particleEmitter.ClearParticles();
					fire2.particleEmitter.emit = false;
					fire2.particleEmitter.ClearParticles();
					Restart();
				}
		}
	}
	
	public void Restart ()
	{
		//Upgrade canceling
		Speed = 0.025f;
		
		//Start moving truck
		StartMovingTruck=1;
		truckAnimation.GetComponent<EnemyTruckScript>().StartMoving();

		//Active when we are hit or fall behind
		BoxCollider[] localColliders = gameObject.GetComponents<BoxCollider>();
     
		foreach (BoxCollider c in localColliders)
		{
         c.enabled = true;
		}
		
		EnemyGround1Turret.GetComponent<GroundEnemy1TurretScript>().Start();
		weapon1.GetComponent<Weapon1>().EnemyTruckResetHealth();
		weapon1.GetComponent<Weapon1>().truckReady();
		
		//set truck in random area
		float Moving = Letalo.position.x + Random.Range(20,25);
		transform.position = new Vector3(Moving,transform.position.y,transform.position.z);
		// A pending upgrade applies only on the next restart, and only once.
		if(UpgradeClick==1)
		{
			Upgrade();
			UpgradeClick=0;
		}
	}
	
	public void SendUpgrade ()
	{
		UpgradeClick=1;
	}
	
	public void StopTheTruck ()
	{
		// FixedUpdate keeps running here and the truck brakes and slides back. StopTruck instead
		// sets stopTheTruck, which skips FixedUpdate entirely.
		StartMovingTruck = 0;
		
		//Stop everything
		EnemyGround1Turret.GetComponent<GroundEnemy1TurretScript>().StopShooting();
		truckAnimation.GetComponent<EnemyTruckScript>().StopMoving();
		fire1.particleEmitter.emit = true;
		fire2.particleEmitter.emit = true;
		
		BoxCollider[] localColliders = gameObject.GetComponents<BoxCollider>();
     
		foreach (BoxCollider c in localColliders)
		{
         c.enabled = false;
		}
	}
	
	public void StopTruck ()
	{
		EnemyGround1Turret.GetComponent<GroundEnemy1TurretScript>().StopShooting();
		truckAnimation.GetComponent<EnemyTruckScript>().StopMoving();
		stopTheTruck = 1;
	}
	
	public void StartTruck ()
	{
		stopTheTruck = 0;
		StartMovingTruck = 1;
		truckAnimation.GetComponent<EnemyTruckScript>().StartMoving();
		
		BoxCollider[] localColliders = gameObject.GetComponents<BoxCollider>();
     
		foreach (BoxCollider c in localColliders)
		{
         	c.enabled = true;
		}
		
		EnemyGround1Turret.GetComponent<GroundEnemy1TurretScript>().Start();
		weapon1.GetComponent<Weapon1>().EnemyTruckResetHealth();
		weapon1.GetComponent<Weapon1>().truckReady();
		
		//Turn off truck fire
		fire1.particleEmitter.emit = false;
		fire1.particleEmitter.ClearParticles();
		fire2.particleEmitter.emit = false;
		fire2.particleEmitter.ClearParticles();
		
		pauseForCity=0;
	}
	
	public void Upgrade ()
	{
		EnemyGround1Turret.GetComponent<GroundEnemy1TurretScript>().Upgrade();
	}
	
	public void ResetUpgrade ()
	{
		EnemyGround1Turret.GetComponent<GroundEnemy1TurretScript>().ResetUpgrade();
		Speed = 0.025f;
	}
	
	public void PauseForCity ()
	{
		pauseForCity = 1;
		StartMovingTruck = 0;
	}
	
	public void DontPauseForCity ()
	{
		pauseForCity = 0;
		StartMovingTruck = 1;
	}
}
