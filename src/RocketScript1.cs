/*
 * Runs one reusable rocket through launch, flight, impact and return to its holder. Launch drops
 * it off the holder, and 0.1 s later Thrust lights the smoke, sets an aim direction from the
 * pointer and schedules Vrnitev one second on. While the integer a is 1, FixedUpdate pushes the
 * rigidbody, homing on whichever lock flag is set, and Update raycasts ahead to find impacts by
 * object name. An impact, the low-altitude check in Thrust, or Vrnitev sets a back to 0, which
 * stops both loops; Vrnitev then reparents the rocket to its holder and clears ShotTaken.
 */
using UnityEngine;

[System.Serializable]
public class RocketScript1 : MonoBehaviour
{
	
		 Ray ray;
	 RaycastHit rayCastHit; 
	/// <summary>
	/// Flight vector shared by Update, as the raycast direction, and FixedUpdate, as the force
	/// direction. Thrust sets it to the aim line, and homing overwrites it every physics step with
	/// five times the offset to the target.
	/// </summary>
	public Vector3 direction;
	public Vector3 direction1;
	public GameObject Kamera;
	public GameObject SecondaryPointer;
	/// <summary>
	/// a is 1 from Thrust until an impact, the ground check or Vrnitev resets it. It gates Update
	/// and FixedUpdate, and Launch runs only while it is 0.
	/// </summary>
	public int a = 0;
	public int b = 0;
	public int c =0;
	/// <summary>
	/// d is set by Thrust and cleared by Vrnitev. e is set by every lock method and cleared by
	/// TargetDestroyed. FixedUpdate steers toward a target only while both are 1.
	/// </summary>
	public int d=0;
	public int e=0;
	public int f=0;
	public GameObject weapon1;
	public Transform explosion;
	public GameObject rocketHolder1;
	public GameObject PogonDim1;
	public GameObject RocketExplosion1;
	public GameObject target;
	public GameObject Enemy1;
	public GameObject CrosshairTracker;
	public GameObject CrosshairTrackerS;
	public float LaunchPositionX;
	public GameObject EnemyTruck;
	public GameObject EnemyWhiteTruck;
	public GameObject EnemyZeppelin;
	public GameObject EnemyFlakCannon;
	public GameObject EnemyFlakCannonPrimary;
	/// <summary>
	/// Each lock method in this class sets exactly one of these five flags and zeroes the other
	/// four. FixedUpdate picks its homing target from whichever flag is 1.
	/// </summary>
	public int EnemyPlane1IsLocked =0;
	public int EnemyTruckIsLocked=0;
	public int EnemyWhiteTruckIsLocked=0;
	public int EnemyZeppelinIsLocked=0;
	public int EnemyFlakCannonIsLocked=0;
	public float ForceMultiplier=0;
	public int ShootingDown=0;
	public int HitNr=0;
	public GameObject BombManager;
	/// <summary>
	/// 1 from Launch until Vrnitev returns the rocket; CheckRender hides the rocket only while it
	/// is 0.
	/// </summary>
	public int ShotTaken=0;
	
	public GameObject GooseMain;
	public GameObject Goose1;
	public GameObject Goose2;
		 public AudioSource RocketLaunchAudio ;
		
    /// <summary>
    /// First stage of a shot: the rocket is detached and given a small push, then Thrust takes over
    /// 0.1 s later.
    /// </summary>
    public virtual void Launch()
{
	// A rocket already in flight (a == 1) ignores further launch calls.
	if(a==0){
float launchSpeed=-3;
		
		ShotTaken=1;
		rigidbody.velocity = new Vector3(0,0,0);
		// The push grows with the holder's height above the pointer: holder y 6 and pointer y 2
		// give height 4, so speed is -3 - 4*2/8 = -4. If the holder is below the pointer, the
		// speed stays -3.
		float heightAbovePointer = rocketHolder1.transform.position.y-SecondaryPointer.transform.position.y;
			
        if (heightAbovePointer >= 0){
			launchSpeed=launchSpeed-heightAbovePointer*2/8;
			}
		// The negative speed is along local x, so the initial push follows the rocket's own
		// facing.
		Vector3 force = transform.TransformDirection(launchSpeed, 0, 0);
		rigidbody.velocity = force;
		// Unparenting lets the rigidbody move in world space instead of being carried by the
		// holder.
		transform.parent = null;
		
		Invoke("Thrust",0.1f);
		
		
		 transform.renderer.enabled=true;
		
		
	}

	
}
	
	/// <summary>
	/// Ignition: switches the rocket into powered flight, fixes its aim and starts the one-second
	/// flight timer.
	/// </summary>
	public virtual void Thrust(){
		RocketLaunchAudio.Play();
		// Cancels the launch push so powered flight starts from rest.
		rigidbody.velocity = new Vector3(0,0,0);
	
	
	PogonDim1.particleEmitter.emit=true;		
		
		PogonDim1.transform.position = transform.TransformPoint(0,0,0);
		
		
		transform.renderer.enabled=true;
	a=1;
	c=0;//not moving
		// Vrnitev runs one second after ignition whether or not anything was hit, so this is the
		// longest a flight can last.
		Invoke("Vrnitev",1);
		LaunchPositionX=transform.position.x;
		
		Vector3 pointerPosition = SecondaryPointer.transform.position;
		pointerPosition.z = 11;
		Vector3 rocketPosition = transform.position;
		rocketPosition.z = 11;

		// Extends the line from the rocket through the pointer to a point 10 units further along
		// x. Rocket (0,2) and pointer (5,4) give y = (4-2)*10/5 + 2 = 6, so the aim point is
		// (10,6,11). The aim x is always ahead of the rocket in +x, even when the pointer lies
		// behind it.
		Vector3 aimPoint = new Vector3(rocketPosition.x+10, (pointerPosition.y-rocketPosition.y)*10/(pointerPosition.x-rocketPosition.x)+rocketPosition.y, 11);
		// direction is taken before the rocket is moved to z = 11, so its z part is 11 minus the
		// old z.
		direction=aimPoint-transform.position;
	
		// Flight stays on the z = 11 plane, the same plane used for the raycast and for homing
		// targets.
		Vector3 position = transform.position;
		position.z = 11;
		transform.position = position;
		c=1;//moving forward
		d=1;
	
		
		// The ground is checked only here, at ignition: a rocket already at or below y 0.9
		// explodes in place as a grass hit instead of flying.
		if (transform.position.y<=0.9f){
			PogonDim1.particleEmitter.emit=false;
			renderer.enabled=false;
			Transform explosionTransform = (Transform)Instantiate(explosion, transform.position, Quaternion.identity);
			RocketExplosionScript explosionScript = (RocketExplosionScript)explosionTransform.GetComponent(typeof(RocketExplosionScript));
      			explosionScript.GrassHit(); 
			a=0;
			b=1;
			RocketLaunchAudio.Stop();
		}
		
	}
	
	/// <summary>
	/// Impact detection while flying: casts a ray from the rocket along direction and reacts only
	/// when the first object hit is within 0.6 units and has one of the listed names.
	/// </summary>
	public virtual void Update(){
		if(a==1){

			// The ray starts on the z = 11 flight plane, even if physics has moved the rocket
			// slightly off it.
			Vector3 position = transform.position;
			position.z = 11;

		RaycastHit hit = new RaycastHit();

		if(Physics.Raycast(position,direction, out hit))
		{
			// A grass hit only spawns the explosion and calls GrassHit; Weapon1 is not told about
			// it.
			if(hit.transform.name=="grass" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Transform explosionTransform = (Transform)Instantiate(explosion, hit.point, Quaternion.identity);
				RocketExplosionScript explosionScript = (RocketExplosionScript)explosionTransform.GetComponent(typeof(RocketExplosionScript));
      				explosionScript.GrassHit();
				a=0;
				
				b=1;
				

				
				
				RocketLaunchAudio.Stop();
			}
			
			// Explosions on moving enemies are parented to them so the effect travels with the
			// target. Each branch passes its own HitNr code, 1 to 12, to Weapon1.RocketHitEnemy.
			if(hit.transform.name=="Enemy1" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Transform explosionTransform = (Transform)Instantiate(explosion, hit.point, Quaternion.identity);
				explosionTransform.transform.parent = Enemy1.transform;
				// Setting a to 0 ends the flight: the remaining checks in this frame fail, and
				// Update and FixedUpdate do nothing more until the next launch.
				d=1;
				e=1;
				a=0;
				
				b=1;
				HitNr=1;
				
				RocketLaunchAudio.Stop();

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
			}
			
			if(hit.transform.name=="EnemyZeppelin" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				// The explosion point is shifted one unit along +x here and in most later
				// branches; the Enemy1 and flak cannon branches use the raw hit point.
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;

				Transform explosionTransform = (Transform)Instantiate(explosion, hit.point, Quaternion.identity);
				explosionTransform.transform.parent = EnemyZeppelin.transform;
				d=1;
				e=1;
				a=0;
				
				b=1;
				HitNr=2;

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}
			if(hit.transform.name=="EnemyTruck" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Transform explosionTransform = (Transform)Instantiate(explosion, hit.point, Quaternion.identity);
				explosionTransform.transform.parent = EnemyTruck.transform;				
				d=1;
				e=1;
				a=0;
				b=1;
				HitNr=3;
				

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}
			
			if(hit.transform.name=="EnemyWhiteTruck" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Transform explosionTransform = (Transform)Instantiate(explosion, hit.point, Quaternion.identity);
				explosionTransform.transform.parent = EnemyWhiteTruck.transform;				
				d=1;
				e=1;
				a=0;
				b=1;
				HitNr=4;

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}
			
			if(hit.transform.name=="EnemyFlakCannon" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Transform explosionTransform = (Transform)Instantiate(explosion, hit.point, Quaternion.identity);
				explosionTransform.transform.parent = EnemyFlakCannon.transform;
				d=1;
				e=1;
				a=0;
				
				b=1;
				HitNr=5;

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}
			
			
					// Explosions on buildings are not parented to anything, since these branches
					// keep no reference to the hit object.
					if(hit.transform.name=="Airport" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Instantiate(explosion, hit.point, Quaternion.identity);
				d=1;
				e=1;
				a=0;
				b=1;
				HitNr=6;

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}
			
					if(hit.transform.name=="Armory" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Instantiate(explosion, hit.point, Quaternion.identity);
				d=1;
				e=1;
				a=0;
				b=1;
				HitNr=7;

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}
			
					if(hit.transform.name=="TankGarage" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Instantiate(explosion, hit.point, Quaternion.identity);
				d=1;
				e=1;
				a=0;
				b=1;
				HitNr=8;

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}
			
					if(hit.transform.name=="FuelStorage" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Instantiate(explosion, hit.point, Quaternion.identity);
				d=1;
				e=1;
				a=0;
				b=1;
				HitNr=9;

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}
			
			if(hit.transform.name=="Factory1" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Instantiate(explosion, hit.point, Quaternion.identity);
				d=1;
				e=1;
				a=0;
				b=1;
				HitNr=10;

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}
			if(hit.transform.name=="Factory2" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Instantiate(explosion, hit.point, Quaternion.identity);
				d=1;
				e=1;
				a=0;
				b=1;
				HitNr=11;

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}
			
			if(hit.transform.name=="Factory3" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Instantiate(explosion, hit.point, Quaternion.identity);
				d=1;
				e=1;
				a=0;
				b=1;
				HitNr=12;

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
      					weapon.RocketHitEnemy(HitNr);
				
				RocketLaunchAudio.Stop();
			}

			// Goose hits also damage the other geese whose position is within 1 unit of the
			// rocket, measured with the rocket's z replaced by 10. Goose branches play Weapon1's
			// explosion sound instead of reporting a HitNr.
			if(hit.transform.name=="GooseMain" && hit.distance<=0.6f && a==1 )
			{
				
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Instantiate(explosion, hit.point, Quaternion.identity);
				d=1;
				e=1;
				a=0;
				b=1;
				
				GooseMainScript gooseMainScript = (GooseMainScript)GooseMain.GetComponent(typeof(GooseMainScript));
				gooseMainScript.Hit();
				
				if (Vector3.Distance(new Vector3(transform.position.x,transform.position.y,10),Goose1.transform.position) <= 1){
				Goose1MainScript goose1Script = (Goose1MainScript)Goose1.GetComponent(typeof(Goose1MainScript));
				goose1Script.Hit();}
				
				if (Vector3.Distance(new Vector3(transform.position.x,transform.position.y,10),Goose2.transform.position) <= 1){
				Goose2MainScript goose2Script = (Goose2MainScript)Goose2.GetComponent(typeof(Goose2MainScript));
				goose2Script.Hit();}
				
				RocketLaunchAudio.Stop();
				
				
				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
				weapon.RocketExplosionSound();
			}
			if(hit.transform.name=="Goose1" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Instantiate(explosion, hit.point, Quaternion.identity);
				d=1;
				e=1;
				a=0;
				b=1;
				Goose1MainScript goose1Script = (Goose1MainScript)Goose1.GetComponent(typeof(Goose1MainScript));
				goose1Script.Hit();
				

				if (Vector3.Distance(new Vector3(transform.position.x,transform.position.y,10),GooseMain.transform.position) <= 1){
				GooseMainScript gooseMainScript = (GooseMainScript)GooseMain.GetComponent(typeof(GooseMainScript));
				gooseMainScript.Hit();}
				
				if (Vector3.Distance(new Vector3(transform.position.x,transform.position.y,10),Goose2.transform.position) <= 1){
				Goose2MainScript goose2Script = (Goose2MainScript)Goose2.GetComponent(typeof(Goose2MainScript));
				goose2Script.Hit();}
				
				RocketLaunchAudio.Stop();

				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
				weapon.RocketExplosionSound();
			}
			
			if(hit.transform.name=="Goose2" && hit.distance<=0.6f && a==1 )
			{
				
				PogonDim1.particleEmitter.emit=false;
				renderer.enabled=false;
				
				Vector3 p = hit.point;
				p.x = p.x+1;
				hit.point = p;


				Instantiate(explosion, hit.point, Quaternion.identity);
				d=1;
				e=1;
				a=0;
				b=1;
				Goose2MainScript goose2Script = (Goose2MainScript)Goose2.GetComponent(typeof(Goose2MainScript));
				goose2Script.Hit();
				
				if (Vector3.Distance(new Vector3(transform.position.x,transform.position.y,10),GooseMain.transform.position) <= 1){
				GooseMainScript gooseMainScript = (GooseMainScript)GooseMain.GetComponent(typeof(GooseMainScript));
				gooseMainScript.Hit();}
				
				if (Vector3.Distance(new Vector3(transform.position.x,transform.position.y,10),Goose1.transform.position) <= 1){
				Goose1MainScript goose1Script = (Goose1MainScript)Goose1.GetComponent(typeof(Goose1MainScript));
				goose1Script.Hit();}
				
				RocketLaunchAudio.Stop();
				
				Weapon1 weapon = (Weapon1)weapon1.GetComponent(typeof(Weapon1));
				weapon.RocketExplosionSound();
				
			}
		}
	}
	
}
	/// <summary>
	/// Applies thrust every physics step while flying. With a lock flag set and both d and e at 1,
	/// the rocket turns toward that target. Otherwise it is pushed along its stored direction.
	/// </summary>
	public virtual void FixedUpdate(){
		
		if(a==1 && EnemyPlane1IsLocked==1){
			// 6 applies when steering is off; the steering branch lowers it to 2 because its
			// direction is already scaled by 5.
			ForceMultiplier=6;
			b=0;
			if (d==1 && e==1){//d-moving forward, e-target exists
			Transform targetTransform = Enemy1.transform;
			float x = targetTransform.position.x;
			float y = targetTransform.position.y;
			
					// Rocket at (2,1,11) and target at (5,3) give direction 5*(3,2,0) = (15,10,0),
					// and an acceleration of 2*(15,10,0) = (30,20,0) this step. The pull grows
					// with distance.
					direction=5*(new Vector3(x,y,11)-transform.position);
					// Each step turns the rocket 10 percent of the way toward the target, with
					// world +z as the up axis.
					Quaternion lookRotation = Quaternion.LookRotation(direction,new Vector3(0,0,1));
					transform.rotation = Quaternion.Lerp(transform.rotation,lookRotation, 0.1f);
					ForceMultiplier=2;
					
				}		
				rigidbody.AddForce(ForceMultiplier*direction,ForceMode.Acceleration);

		}
		
		if(a==1 && EnemyTruckIsLocked==1){
			ForceMultiplier=6;
			b=0;
			if (d==1 && e==1){//d-moving forward, e-target exists
			Transform targetTransform = EnemyTruck.transform;
			// The truck, zeppelin and white truck are aimed one unit short of their position along
			// x; the plane and flak cannon are aimed at their exact position.
			float x = targetTransform.position.x-1;
			float y = targetTransform.position.y;
			
					direction=5*(new Vector3(x,y,11)-transform.position);
					Quaternion lookRotation = Quaternion.LookRotation(direction,new Vector3(0,0,1));
					transform.rotation = Quaternion.Lerp(transform.rotation,lookRotation, 0.1f);
					ForceMultiplier=2;
					
				}		
				rigidbody.AddForce(ForceMultiplier*direction,ForceMode.Acceleration);

		}
		
		
		if(a==1 && EnemyZeppelinIsLocked==1){
			ForceMultiplier=6;
			b=0;
			if (d==1 && e==1){//d-moving forward, e-target exists
			Transform targetTransform = EnemyZeppelin.transform;
			float x = targetTransform.position.x-1;
			float y = targetTransform.position.y;
			
					direction=5*(new Vector3(x,y,11)-transform.position);
					Quaternion lookRotation = Quaternion.LookRotation(direction,new Vector3(0,0,1));
					transform.rotation = Quaternion.Lerp(transform.rotation,lookRotation, 0.1f);
					ForceMultiplier=2;
					
				}		
				rigidbody.AddForce(ForceMultiplier*direction,ForceMode.Acceleration);

		}
		
		if(a==1 && EnemyFlakCannonIsLocked==1){
			ForceMultiplier=6;
			b=0;
			if (d==1 && e==1){//d-moving forward, e-target exists
			Transform targetTransform = EnemyFlakCannon.transform;
			float x = targetTransform.position.x;
			float y = targetTransform.position.y;
			
					direction=5*(new Vector3(x,y,11)-transform.position);
					Quaternion lookRotation = Quaternion.LookRotation(direction,new Vector3(0,0,1));
					transform.rotation = Quaternion.Lerp(transform.rotation,lookRotation, 0.1f);
					ForceMultiplier=2;
					
				}		
				rigidbody.AddForce(ForceMultiplier*direction,ForceMode.Acceleration);

		}
		
		if(a==1 && EnemyWhiteTruckIsLocked==1){
			ForceMultiplier=6;
			b=0;
			if (d==1 && e==1){//d-moving forward, e-target exists
			Transform targetTransform = EnemyWhiteTruck.transform;
			float x = targetTransform.position.x-1;
			float y = targetTransform.position.y;
			
					direction=5*(new Vector3(x,y,11)-transform.position);
					Quaternion lookRotation = Quaternion.LookRotation(direction,new Vector3(0,0,1));
					transform.rotation = Quaternion.Lerp(transform.rotation,lookRotation, 0.1f);
					ForceMultiplier=2;
					
				}
				rigidbody.AddForce(ForceMultiplier*direction,ForceMode.Acceleration);

		}
		
		// With no lock flag set, the rocket keeps accelerating along the direction Thrust gave it,
		// or along the last homing direction if TargetDestroyed cleared the lock mid-flight.
		if(a==1 && EnemyTruckIsLocked==0 && EnemyPlane1IsLocked==0 && EnemyZeppelinIsLocked == 0 && EnemyFlakCannonIsLocked == 0 && EnemyWhiteTruckIsLocked == 0){
			ForceMultiplier=6;
			b=0;			
				rigidbody.AddForce(ForceMultiplier*direction,ForceMode.Acceleration);

		}
	}
	
	/// <summary>
	/// Ends a flight and resets the rocket for reuse. It runs one second after Thrust, even if the
	/// rocket has already exploded.
	/// </summary>
	public virtual void Vrnitev(){
	PogonDim1.particleEmitter.emit=false;
	a=0;
	d=0;
	ShootingDown=0;
	rigidbody.velocity = new Vector3(0,0,0);
	// Reparenting before zeroing the local position puts the rocket back exactly on its holder,
	// facing the holder's way.
	transform.parent = rocketHolder1.transform;
	transform.localPosition = new Vector3(0,0,0);
	
	transform.rotation = rocketHolder1.transform.rotation;
	
	// Tells the bomb manager the rocket is back on its holder.
	BombManagerScript g = (BombManagerScript)BombManager.GetComponent(typeof(BombManagerScript));
      	g.RocketRender1();
	
	ShotTaken=0;
	
	
}
	
	/// <summary>
	/// Locks onto the plane. The Target…On and Enemy…Locked methods for the same target set
	/// identical state.
	/// </summary>
	public virtual void TargetPlaneOn(){
		e=1;
		EnemyTruckIsLocked=0;
		EnemyPlane1IsLocked=1;
		EnemyZeppelinIsLocked=0;
		EnemyFlakCannonIsLocked=0;
		EnemyWhiteTruckIsLocked=0;
	}
	
	public virtual void TargetTruckOn(){
		e=1;
		EnemyZeppelinIsLocked=0;
		EnemyPlane1IsLocked=0;
		EnemyTruckIsLocked=1;
		EnemyFlakCannonIsLocked=0;
		EnemyWhiteTruckIsLocked=0;
	}
	
	public virtual void TargetZeppelinOn(){
		e=1;
		EnemyPlane1IsLocked=0;
		EnemyTruckIsLocked=0;
		EnemyZeppelinIsLocked=1;
		EnemyFlakCannonIsLocked=0;
		EnemyWhiteTruckIsLocked=0;
	}
	public virtual void TargetFlakCannonOn(){
		e=1;
		EnemyPlane1IsLocked=0;
		EnemyTruckIsLocked=0;
		EnemyZeppelinIsLocked=0;
		EnemyFlakCannonIsLocked=1;
		EnemyWhiteTruckIsLocked=0;
	}
	public virtual void TargetWhiteTruckOn(){
		e=1;
		EnemyPlane1IsLocked=0;
		EnemyTruckIsLocked=0;
		EnemyZeppelinIsLocked=0;
		EnemyFlakCannonIsLocked=0;
		EnemyWhiteTruckIsLocked=1;
	}
	
	
	
	/// <summary>
	/// Clears every lock and e, so homing stops and any flight in progress continues as unguided
	/// thrust.
	/// </summary>
	public virtual void TargetDestroyed(){
		EnemyWhiteTruckIsLocked=0;
		EnemyPlane1IsLocked=0;
		EnemyTruckIsLocked=0;
		EnemyZeppelinIsLocked=0;
		EnemyFlakCannonIsLocked=0;
		e=0;
	}
	
	
	
	/// <summary>
	/// Sets f and b to 1; FixedUpdate sets b back to 0 on every step while the rocket flies.
	/// </summary>
	public virtual void ManualControl(){
		f=1;
		b=1;
		
	}
	/// <summary>
	/// The …ShotDown methods clear only their own flag and leave e at 1.
	/// </summary>
	public virtual void Enemy1ShotDown(){
		EnemyPlane1IsLocked=0;
	}
	
	public virtual void Enemy1Locked(){
		e=1;
		EnemyTruckIsLocked=0;
		EnemyPlane1IsLocked=1;
		EnemyZeppelinIsLocked=0;
		EnemyFlakCannonIsLocked=0;
		EnemyWhiteTruckIsLocked=0;
	}
	
	public virtual void EnemyZeppelinShotDown(){
		EnemyZeppelinIsLocked=0;
	}
	
	public virtual void EnemyZeppelinLocked(){
		e=1;
		EnemyPlane1IsLocked=0;
		EnemyTruckIsLocked=0;
		EnemyZeppelinIsLocked=1;
		EnemyFlakCannonIsLocked=0;
		EnemyWhiteTruckIsLocked=0;
	}
	
	public virtual void EnemyTruckShotDown(){
		EnemyTruckIsLocked=0;
	}
	
	public virtual void EnemyTruckLocked(){
		e=1;
		EnemyPlane1IsLocked=0;
		EnemyTruckIsLocked=1;
		EnemyZeppelinIsLocked=0;
		EnemyFlakCannonIsLocked=0;
		EnemyWhiteTruckIsLocked=0;
	}
	public virtual void EnemyWhiteTruckShotDown(){
		EnemyWhiteTruckIsLocked=0;
	}
	
	public virtual void EnemyWhiteTruckLocked(){
		e=1;
		EnemyPlane1IsLocked=0;
		EnemyTruckIsLocked=0;
		EnemyZeppelinIsLocked=0;
		EnemyFlakCannonIsLocked=0;
		EnemyWhiteTruckIsLocked=1;
	}
	
	public virtual void EnemyFlakCannonShotDown(){
		EnemyFlakCannonIsLocked=0;
	}
	
	public virtual void EnemyFlakCannonLocked(){
		e=1;
		EnemyPlane1IsLocked=0;
		EnemyTruckIsLocked=0;
		EnemyZeppelinIsLocked=0;
		EnemyFlakCannonIsLocked=1;
		EnemyWhiteTruckIsLocked=0;
	}
	
	/// <summary>
	/// Hides the rocket only while no shot is in progress, so a rocket in flight stays visible.
	/// </summary>
	public virtual void CheckRender(){
	if (ShotTaken==0){
	transform.renderer.enabled=false;
	}
}
			    public virtual void Main() {}
}
