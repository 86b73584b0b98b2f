/*
 * Runs the side-scrolling camera and the level loop around the plane object Letalo. Start captures
 * the starting transforms of the plane, enemies, buildings, scenery and wheels, and resets
 * building health and the end-of-level flags. Each FixedUpdate then does several jobs in order: it
 * fires one-shot events as the camera's x passes fixed distances, follows the plane with a
 * zoom-like offset, spawns random clouds ahead, and moves tree lines and grass strips forward.
 * While town checking is on, it also recycles buildings that fall behind. StopEverything halts the
 * movers when the plane is lost, and ReturnToStart restores every captured transform and then
 * calls Start again.
 */
using UnityEngine;

[System.Serializable]
public class MainCameraScript : MonoBehaviour {
public GameObject Letalo;
/// <summary>
/// Captured in Start and written back in ReturnToStart, together with LetaloRotation.
/// </summary>
public Vector3 LetaloPosition;
public Quaternion LetaloRotation;

public GameObject Enemy1;
public GameObject Enemy1Tracker;
public Vector3 Enemy1TrackerPosition;
public Vector3 Enemy1Position;
public Quaternion Enemy1Rotation;

public GameObject EnemyWhiteTruck;
public Vector3 EnemyWhiteTruckPosition;
public Quaternion EnemyWhiteTruckRotation;

public GameObject EnemyTruck;
public Vector3 EnemyTruckPosition;
public Quaternion EnemyTruckRotation;

public GameObject EnemyZeppelin;
public Vector3 EnemyZeppelinPosition;
public Quaternion EnemyZeppelinRotation;

public GameObject EnemyFlakCannon;
/// <summary>
/// Takes the pause, stop and start calls for the flak gun, while EnemyFlakCannon is the object that
/// is turned at x 400 and repositioned on restart.
/// </summary>
public GameObject EnemyFlakCannonPrimary;
public Vector3 EnemyFlakCannonPosition;
public Quaternion EnemyFlakCannonRotation;

public GameObject OutOfFuelPointer;
public float KameraY;

public GameObject PlayerStats;
public GameObject SecondaryPointer;
public GameObject primaryPointer;
/// <summary>
/// Captured in Start and reapplied twice: by primarySet one second after Start, and directly in
/// ReturnToStart.
/// </summary>
public Vector3 PrimaryPointerPosition;

public GameObject Wheel1;
public GameObject Wheel2;
public GameObject Wheel3;
/// <summary>
/// Local values, so restoring them puts each wheel back relative to its parent rather than at a
/// fixed world point.
/// </summary>
public Vector3 Wheel1Position;
public Vector3 Wheel2Position;
public Vector3 Wheel3Position;
public Quaternion Wheel1Rotation;
public Quaternion Wheel2Rotation;
public Quaternion Wheel3Rotation;

public GameObject BombManager;
public GameObject GooseMain;



/// <summary>
/// Read in Start only after the matching Return calls have run, so each value is wherever Return
/// leaves the building.
/// </summary>
public Vector3 EnemyTownBackLinePosition;
public Vector3 AirportPosition;
public Vector3 ArmoryPosition;
public Vector3 TankGaragePosition;
public Vector3 FuelStoragePosition;
public Vector3 EnemyTownFrontLinePosition;
public Vector3 Factory1Position;
public Vector3 Factory2Position;
public Vector3 Factory3Position;

public GameObject EnemyTownBackLine;
public GameObject Airport;
public GameObject Armory;
public GameObject TankGarage;
public GameObject FuelStorage;
public GameObject EnemyTownFrontLine;
public GameObject Factory1;
public GameObject Factory2;
public GameObject Factory3;

public GameObject EnemyCityFlakCannon;
public Vector3 EnemyCityFlakCannonPosition;

/// <summary>
/// While 1, FixedUpdate recycles any building that falls 15 units behind the camera.
/// StartCheckingTown and StopCheckingTown switch it, and ReturnToStart clears it.
/// </summary>
public int CheckTown;

public GameObject EnemyStats;

public GameObject TreeLine1;
public GameObject TreeLine2;
public GameObject TreeLine3;
public Vector3 TreeLine1Position;
public Vector3 TreeLine2Position;
public Vector3 TreeLine3Position;
/// <summary>
/// The Start positions are the restore points used by ReturnToStart. The TreeLineNPosition fields
/// are tracked x values that grow by 40 at each wrap and are set back to these in Start.
/// </summary>
public Vector3 TreeLine1StartPosition;
public Vector3 TreeLine2StartPosition;
public Vector3 TreeLine3StartPosition;
public GameObject Mountain1;
public GameObject Mountain2;
public Vector3 Mountain1StartPosition;
public Vector3 Mountain2StartPosition;

public GameObject Fence1;
public GameObject Fence2;
public Vector3 Fence1Position;
public Vector3 Fence2Position;

public GameObject Indicators;

public GameObject grassA;
/// <summary>
/// Tracked x of each grass strip, lowered a little every FixedUpdate while scrolling is on. It is
/// written to the strip's transform only when it wraps. Each A/B pair starts 20 apart (-5/15, 0/20,
/// -7/13, -11/9, -3/17, -9/11) and jumps by 40, so the two strips of a layer leapfrog with 20 units
/// between them. ReturnToStart sets these same numbers again.
/// </summary>
public float grassAPosition = -5;  //for checking position in update
public GameObject grassB;
public float grassBPosition = 15;
public GameObject grass1A;
public float grass1APosition;
public GameObject grass1B;
public float grass1BPosition = 20;
public GameObject grass2A;
public float grass2APosition = -7;
public GameObject grass2B;
public float grass2BPosition = 13;
public GameObject grass3A;
public float grass3APosition = -11;
public GameObject grass3B;
public float grass3BPosition = 9;
public GameObject grass4A;
public float grass4APosition = -3;
public GameObject grass4B;
public float grass4BPosition = 17;
public GameObject grass5A;
public float grass5APosition = -9;
public GameObject grass5B;
public float grass5BPosition = 11;
/// <summary>
/// Full starting world positions of the grass strips, captured in Start and written back in
/// ReturnToStart.
/// </summary>
public Vector3 grassAVector3;
public Vector3 grassBVector3;
public Vector3 grass1AVector3;
public Vector3 grass1BVector3;
public Vector3 grass2AVector3;
public Vector3 grass2BVector3;
public Vector3 grass3AVector3;
public Vector3 grass3BVector3;
public Vector3 grass4AVector3;
public Vector3 grass4BVector3;
public Vector3 grass5AVector3;
public Vector3 grass5BVector3;

public Vector3 KameraVector3;

public Transform Enemy1Transform;
public GameObject AllClouds;
public GameObject CanvasControl;
public GameObject EnemyDirection;
public float EnemyYPosition;
/// <summary>
/// Mode flag: 1 (ManualControl) turns grass scrolling on, and 2 (StopEverything) blocks cloud
/// spawning and also ends grass scrolling, since that needs exactly 1.
/// </summary>
public int a;
public GameObject weapon1;

/// <summary>
/// time sums the step time of every FixedUpdate; time1 is the time at which the next cloud is due.
/// </summary>
public float time;
public float time1;

public GameObject cloudPrefab;
public GameObject cloudPrefab1;


public float positionXCloud;
public float positionYCloud;
public float positionZCloud;
/// <summary>
/// Random 0 or 1, choosing the near cloud layer (z 15, cloudPrefab) or the far layer (z -53 to -51,
/// cloudPrefab1).
/// </summary>
public float positionZCloudSwitch;

public float randomTime = 1;

/// <summary>
/// Random 0 to 3, choosing one of four flips of a cloud about Y and/or Z.
/// </summary>
public float cloudRotationSwitch;
public float CloudRotationY;
public float CloudRotationZ;

/// <summary>
/// Passed to CloudScript.Transparent for far-layer clouds only, so a change through AlphaLevelSet
/// affects clouds spawned afterwards.
/// </summary>
public float Alpha = 1f;
/// <summary>
/// Subtracted from the camera's lead over the plane. It grows to just past 3 while Bombing is 1 and
/// to just past 11 after endReached, and shrinks back toward 0 when neither is set.
/// </summary>
public float ChangeOfView;

public int Bombing;
/// <summary>
/// Latches that let each distance event in FixedUpdate fire once. Start resets OnlyOnceEnd and
/// OnlyOnceEnd1, while OnlyOnceFlak and OnlyOnceTruck are re-armed only by OnlyOnceStuff.
/// </summary>
public int OnlyOnceFlak;
public int OnlyOnceTruck;
public int OnlyOnceEnd;
public int OnlyOnceEnd1;

/// <summary>
/// Multiplier on how much the grass tracked x drops each step; SpeedAdjust sets it, and Start and
/// Restart put it back to 1.
/// </summary>
public float XSpeed = 1;

public int endReached;

public GameObject CanvasUpgrade;
/// <summary>
/// Cloud spawning in FixedUpdate waits until LetaloPlay sets this to 1.
/// </summary>
public int startClouds;

public GameObject AnimationControl;

public AudioSource PropSound;

public GameObject SirenControl;
/// <summary>
/// Runs 0, then 1 when the siren starts at x 1500, then 2 when it stops at x 1800; the stop step
/// needs the start step first.
/// </summary>
public int OnlyOnceSiren;

public AudioSource LowFuelAudioSource;


/// <summary>
/// Also called from the end of ReturnToStart, so every capture here then re-reads transforms that
/// were just restored.
/// </summary>
public void Start () {
		OnlyOnceSiren = 0;
		XSpeed = 1;
		// Only Start records this value, so it is the flak gun's position from the first Start and
		// from each ReturnToStart that follows.
		EnemyCityFlakCannonPosition = EnemyCityFlakCannon.transform.position;
		(Airport.GetComponent(typeof(AirportScript)) as AirportScript).Return();
		(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).AirportResetHealth();
		(Armory.GetComponent(typeof(ArmoryScript)) as ArmoryScript).Return();
		(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).ArmoryResetHealth();
		(TankGarage.GetComponent(typeof(TankGarageScript)) as TankGarageScript).Return();
		(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).TankGarageResetHealth();
		(FuelStorage.GetComponent(typeof(FuelStorageScript)) as FuelStorageScript).Return();
		(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).FuelStorageResetHealth();
		(Factory1.GetComponent(typeof(Factory1Script)) as Factory1Script).Return();
		(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).Factory1ResetHealth();
		(Factory2.GetComponent(typeof(Factory2Script)) as Factory2Script).Return();
		(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).Factory2ResetHealth();
		(Factory3.GetComponent(typeof(Factory3Script)) as Factory3Script).Return();
		(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).Factory3ResetHealth();
		(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).Start();
		
		// This must stay after the Return calls above, since ReturnToStart restores these captured
		// values as each building's home.
		EnemyTownBackLinePosition = EnemyTownBackLine.transform.position;
		AirportPosition = Airport.transform.position;
		ArmoryPosition = Armory.transform.position;
		TankGaragePosition = TankGarage.transform.position;
		FuelStoragePosition = FuelStorage.transform.position;
		
		EnemyTownFrontLinePosition = EnemyTownFrontLine.transform.position;
		Factory1Position = Factory1.transform.position;
		Factory2Position = Factory2.transform.position;
		Factory3Position = Factory3.transform.position;
		
		TreeLine1StartPosition = TreeLine1.transform.position;
		TreeLine2StartPosition = TreeLine2.transform.position;
		TreeLine3StartPosition = TreeLine3.transform.position;
		
		// Puts the tracked tree-line x back at the start, so wrapping after a restart counts from
		// the original layout.
		TreeLine1Position = TreeLine1StartPosition;
		TreeLine2Position = TreeLine2StartPosition;
		TreeLine3Position = TreeLine3StartPosition;
		
		Fence1Position = Fence1.transform.position;
		Fence2Position = Fence2.transform.position;
		
		Mountain1StartPosition = Mountain1.transform.position;
		Mountain2StartPosition = Mountain2.transform.position;
		
		// Wheel positions and rotations are recorded here because ReturnToStart stops the wheel
		// animations and then writes these values back.
		Wheel1Position = Wheel1.transform.localPosition;
		Wheel2Position = Wheel2.transform.localPosition;
		Wheel3Position = Wheel3.transform.localPosition;
		
		Wheel1Rotation = Wheel1.transform.localRotation;
		Wheel2Rotation = Wheel2.transform.localRotation;
		Wheel3Rotation = Wheel3.transform.localRotation;
		
		grassAVector3 = grassA.transform.position;
		grassBVector3 = grassB.transform.position;
		grass1AVector3 = grass1A.transform.position;
		grass1BVector3 = grass1B.transform.position;
		grass2AVector3 = grass2A.transform.position;
		grass2BVector3 = grass2B.transform.position;
		grass3AVector3 = grass3A.transform.position;
		grass3BVector3 = grass3B.transform.position;
		grass4AVector3 = grass4A.transform.position;
		grass4BVector3 = grass4B.transform.position;
		grass5AVector3 = grass5A.transform.position;
		grass5BVector3 = grass5B.transform.position;
		
		PrimaryPointerPosition = primaryPointer.transform.position;
		
		Enemy1Position = Enemy1.transform.position;
		Enemy1Rotation = Enemy1.transform.rotation;
		
		LetaloPosition = Letalo.transform.position;
		LetaloRotation = Letalo.transform.rotation;
		
		EnemyWhiteTruckPosition = EnemyWhiteTruck.transform.position;
		EnemyWhiteTruckRotation = EnemyWhiteTruck.transform.rotation;
		
		EnemyTruckPosition = EnemyTruck.transform.position;
		EnemyTruckRotation = EnemyTruck.transform.rotation;
		
		EnemyZeppelinPosition = EnemyZeppelin.transform.position;
		EnemyZeppelinRotation = EnemyZeppelin.transform.rotation;
		
		EnemyFlakCannonPosition = EnemyFlakCannon.transform.position;
		EnemyFlakCannonRotation = EnemyFlakCannon.transform.rotation;
		
		Enemy1TrackerPosition = Enemy1Tracker.transform.position;
		(Letalo.GetComponent(typeof(LetaloScript)) as LetaloScript).Start();
		// Clears only the end-of-level latches and the zoom. The flak and truck latches stay set
		// until OnlyOnceStuff runs.
		OnlyOnceEnd = 0;
		OnlyOnceEnd1 = 0;
		XSpeed = 1;
		endReached = 0;
		ChangeOfView = 0;
		
		(grassA.GetComponent(typeof(grassScript)) as grassScript).Restart();
		(grassB.GetComponent(typeof(grassScript)) as grassScript).Restart();
		(grass1A.GetComponent(typeof(grass1Script)) as grass1Script).Restart();
		(grass1B.GetComponent(typeof(grass1Script)) as grass1Script).Restart();
		(grass2A.GetComponent(typeof(grass2Script)) as grass2Script).Restart();
		(grass2B.GetComponent(typeof(grass2Script)) as grass2Script).Restart();
		(grass3A.GetComponent(typeof(grass3Script)) as grass3Script).Restart();
		(grass3B.GetComponent(typeof(grass3Script)) as grass3Script).Restart();
		(grass4A.GetComponent(typeof(grass4Script)) as grass4Script).Restart();
		(grass4B.GetComponent(typeof(grass4Script)) as grass4Script).Restart();
		(grass5A.GetComponent(typeof(grass5Script)) as grass5Script).Restart();
		(grass5B.GetComponent(typeof(grass5Script)) as grass5Script).Restart();
		
		// Moves the primary pointer back to the position captured above after one second, on top
		// of the restore done directly in ReturnToStart.
		Invoke("primarySet", 1);
		(EnemyZeppelin.GetComponent(typeof(enemyZeppelinScript)) as enemyZeppelinScript).Start();
		
	}
	
	
public void PropSoundPlay () {
		PropSound.Play();
	}
	
/// <summary>
/// Plays the plane's animation, enables cloud spawning and calls PropControl on the plane. time has
/// been running all along while time1 is still 0, so after this a cloud spawns on each fixed step
/// until time1's random increments catch up.
/// </summary>
public void LetaloPlay () {
		Letalo.animation.Play();
		startClouds = 1;
		(Letalo.GetComponent(typeof(LetaloScript)) as LetaloScript).PropControl();
	}
	
public void primarySet () {
		primaryPointer.transform.position = PrimaryPointerPosition;
	}
	
/// <summary>
/// Runs as follows: distance triggers, vertical follow, zoom offset, horizontal placement, clouds,
/// tree lines, grass (only when a is 1) and building recycling (only when CheckTown is 1). The
/// triggers test the camera's x from the previous step, before it is placed again below.
/// </summary>
public void FixedUpdate () {
	
		// Each distance event tests its latch, so it runs once per run even though the camera
		// stays past the threshold.
		if(transform.position.x >= 400  && OnlyOnceFlak == 0){
			(EnemyFlakCannon.GetComponent(typeof(EnemyFlakCannonScript)) as EnemyFlakCannonScript).FlakTurn();
			OnlyOnceFlak = 1;
		}
		
		if(transform.position.x >= 820  && OnlyOnceTruck == 0){
			(EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckScript)) as EnemyWhiteTruckScript).TruckTurn();
			OnlyOnceTruck = 1;
		}
		
		if(transform.position.x >= 1500 && OnlyOnceSiren == 0){
			(SirenControl.GetComponent(typeof(SirenScript)) as SirenScript).PlaySiren();
			OnlyOnceSiren = 1;
		}
		
		if(transform.position.x >= 1800 && OnlyOnceSiren == 1){
			(SirenControl.GetComponent(typeof(SirenScript)) as SirenScript).StopSiren();
			OnlyOnceSiren = 2;
		}
		
		// This is tested before the 3050 block. If one step jumped past both, the end sequence
		// would run before the city pause in that same step.
		if(transform.position.x >= 3100  && OnlyOnceEnd == 0){
			(Letalo.GetComponent(typeof(LetaloScript)) as LetaloScript).EndOfGameAnimation();
			(SecondaryPointer.GetComponent(typeof(SecondaryPointerScript)) as SecondaryPointerScript).RemoveGameBehaviour();
			(CanvasControl.GetComponent(typeof(CanvasControlScript)) as CanvasControlScript).CanvasGameplayDisabled();
			OnlyOnceEnd = 1;
			(BombManager.GetComponent(typeof(BombManagerScript)) as BombManagerScript).DoorCheck();
			(primaryPointer.GetComponent(typeof(PrimaryPointer)) as PrimaryPointer).StopShooting();
		}
		
		// Sets the latch to 1, not 2, so the 3080 block below stays live after this.
		if(transform.position.x >= 3050  && OnlyOnceEnd1 == 0){
			(EnemyTruck.GetComponent(typeof(GroundEnemy1Script)) as GroundEnemy1Script).PauseForCity();
			(EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckScript)) as EnemyWhiteTruckScript).PauseForCity();
			(EnemyFlakCannonPrimary.GetComponent(typeof(EnemyFlakCannonRotationScript)) as EnemyFlakCannonRotationScript).PauseForCity();
			(Enemy1.GetComponent(typeof(Enemy1Script)) as Enemy1Script).StopMoving();
			(EnemyZeppelin.GetComponent(typeof(enemyZeppelinScript)) as enemyZeppelinScript).EndReached();
			
			OnlyOnceEnd1 = 1;
		}
		
		// Because OnlyOnceEnd1 never moves past 1, EndReached is called on the zeppelin on every
		// fixed step while x is at least 3080.
		if(transform.position.x >= 3080  && OnlyOnceEnd1 == 1){
			(EnemyZeppelin.GetComponent(typeof(enemyZeppelinScript)) as enemyZeppelinScript).EndReached();
		}
		
		// The camera follows the plane's height only strictly between 5.5 and 30; outside that
		// band it keeps its last y.
		if (Letalo.transform.position.y < 30 && Letalo.transform.position.y > 5.5f){
			Vector3 followPosition = transform.position;
			followPosition.y = Letalo.transform.position.y;
			transform.position = followPosition;
		}
		
		// With endReached, +0.03 per step stops once the value exceeds 11, about 367 steps from 0.
		// With Bombing, +0.05 stops just past 3, about 61 steps. Both can add in the same step.
		if (ChangeOfView<=11 && endReached == 1 ){
			ChangeOfView += 0.03f;
		}
		
		if (ChangeOfView<=3 && Bombing == 1 ){
			ChangeOfView += 0.05f;
		}
		
		// Shrinks only when neither mode is on, and stops once the value is at or below 0, so it
		// can end slightly under zero.
		if (ChangeOfView>0 && Bombing == 0 && endReached == 0){
			ChangeOfView -= 0.05f;
		}
		
		Vector3 cameraPosition = transform.position;
		// The lead is 5 times the aspect ratio, minus 2.3, minus the zoom offset. At 1920x1080,
		// 10*1920/2160 is about 8.89, so the camera sits about 6.59 ahead of the plane, or about
		// 3.59 with ChangeOfView at 3.
		cameraPosition.x = Letalo.transform.position.x + 10f*Screen.width/(2*Screen.height) - 2.3f - ChangeOfView;
		transform.position = cameraPosition;
		
	
	// time keeps counting even when no cloud can spawn.
	time += Time.deltaTime;
		if(time>=time1 && startClouds == 1){
		// time1 grows by a random 0 to 2 seconds per due cloud, which is also done when a is 2 and
		// nothing is spawned.
		randomTime = Random.Range(0f,2f);
		time1 += randomTime;
		// Spawns clouds 15 units ahead of the camera. The int overload of Random.Range gives a
		// whole-number height from 15 to 24.
		positionXCloud = transform.position.x+15;
		positionYCloud = Random.Range(15,25);
		positionZCloudSwitch = Random.Range(0,2);
		if (positionZCloudSwitch == 0){
			positionZCloud = 15;
		}
		
		if (positionZCloudSwitch == 1){
			// The int overload gives -53, -52 or -51.
			positionZCloud = Random.Range(-53,-50);
		}
		
		cloudRotationSwitch = Random.Range(0,4);
		if(cloudRotationSwitch == 0){
			CloudRotationY = 0;
			CloudRotationZ = 0;
		}
		if(cloudRotationSwitch == 1){
			CloudRotationY = 180;
			CloudRotationZ = 0;
		}
		
		if(cloudRotationSwitch == 2){
			CloudRotationY = 0;
			CloudRotationZ = 180;
		}
		
		if(cloudRotationSwitch == 3){
			CloudRotationY = 180;
			CloudRotationZ = 180;
		}

		// Both layers skip spawning once StopEverything has set a to 2.
		if (positionZCloudSwitch == 0 && a != 2){
		GameObject instantiatedPrefab = (GameObject)Instantiate(cloudPrefab, new Vector3(positionXCloud, positionYCloud, positionZCloud), Quaternion.identity);
		
		Vector3 eulers = new Vector3(0, CloudRotationY, CloudRotationZ);
		instantiatedPrefab.gameObject.transform.rotation = Quaternion.Euler(eulers);
		
		// Sets absolute scale rather than multiplying: x becomes 1 to 1.5 and y 0.5 to 1.5, while
		// z keeps the prefab's value.
		Vector3 cloudScale = instantiatedPrefab.gameObject.transform.localScale;
		cloudScale.x = Random.Range(1,1.5f);
		instantiatedPrefab.gameObject.transform.localScale = cloudScale;
		cloudScale = instantiatedPrefab.gameObject.transform.localScale;
		cloudScale.y = Random.Range(0.5f,1.5f);
		instantiatedPrefab.gameObject.transform.localScale = cloudScale;
		}
		
		if (positionZCloudSwitch == 1 && a != 2){
		GameObject instantiatedPrefab1 = (GameObject)Instantiate(cloudPrefab1, new Vector3(positionXCloud, positionYCloud, positionZCloud), Quaternion.identity);
		(instantiatedPrefab1.GetComponent(typeof(CloudScript)) as CloudScript).Transparent(Alpha);
		Vector3 eulers1 = new Vector3(0, CloudRotationY, CloudRotationZ);
		instantiatedPrefab1.gameObject.transform.rotation = Quaternion.Euler(eulers1);
		
		Vector3 cloudScale = instantiatedPrefab1.gameObject.transform.localScale;
		cloudScale.x = Random.Range(1,1.5f);
		instantiatedPrefab1.gameObject.transform.localScale = cloudScale;
		cloudScale = instantiatedPrefab1.gameObject.transform.localScale;
		cloudScale.y = Random.Range(0.5f,1.5f);
		instantiatedPrefab1.gameObject.transform.localScale = cloudScale;
		}
	}
	
	// When a tree line's tracked x is 20 or more behind the camera, it jumps 40 ahead and only the
	// transform's x is changed. For example, with the camera at 100, a line at 80 moves to 120.
	// There is at most one jump per step, so a big camera jump is caught up over several steps.
	if (TreeLine1Position.x <= transform.position.x - 20){
		TreeLine1Position.x += 40;
		Vector3 linePosition = TreeLine1.transform.position;
		linePosition.x = TreeLine1Position.x;
		TreeLine1.transform.position = linePosition;
	}
	
	if (TreeLine2Position.x <= transform.position.x - 20){
		TreeLine2Position.x += 40;
		Vector3 linePosition = TreeLine2.transform.position;
		linePosition.x = TreeLine2Position.x;
		TreeLine2.transform.position = linePosition;
	}
	
	if (TreeLine3Position.x <= transform.position.x - 20){
		TreeLine3Position.x += 40;
		Vector3 linePosition = TreeLine3.transform.position;
		linePosition.x = TreeLine3Position.x;
		TreeLine3.transform.position = linePosition;
	}
	
	// Grass is wrapped and drifted only when a is 1, so it stays frozen before ManualControl and
	// after StopEverything.
	if (a==1){
	
	// This uses the same wrap as the tree lines. For example, with the camera at 15, grassA at -5
	// meets -5 and moves to 35.
	if (grassAPosition <= transform.position.x - 20){
		grassAPosition += 40;
		Vector3 grassPosition = grassA.transform.position;
		grassPosition.x = grassAPosition;
		grassA.transform.position = grassPosition;
	}
	
	if (grassBPosition <= transform.position.x - 20){
		grassBPosition += 40;
		Vector3 grassPosition = grassB.transform.position;
		grassPosition.x = grassBPosition;
		grassB.transform.position = grassPosition;
	}
	
	// The drift per step falls layer by layer (0.05, 0.042, 0.032, 0.02, 0.01, 0.001) times
	// XSpeed, so the faster layers reach the wrap line sooner. An XSpeed of 0 stops the drift.
	grassAPosition -= 0.05f*XSpeed;
	grassBPosition -= 0.05f*XSpeed;
	
	
	if (grass1APosition <= transform.position.x - 20){
		grass1APosition += 40;
		Vector3 grassPosition = grass1A.transform.position;
		grassPosition.x = grass1APosition;
		grass1A.transform.position = grassPosition;
	}
	
	if (grass1BPosition <= transform.position.x - 20){
		grass1BPosition += 40;
		Vector3 grassPosition = grass1B.transform.position;
		grassPosition.x = grass1BPosition;
		grass1B.transform.position = grassPosition;
	}
	
	grass1APosition -= 0.042f*XSpeed;
	grass1BPosition -= 0.042f*XSpeed;
	
	
	if (grass2APosition <= transform.position.x - 20){
		grass2APosition += 40;
		Vector3 grassPosition = grass2A.transform.position;
		grassPosition.x = grass2APosition;
		grass2A.transform.position = grassPosition;
	}
	
	if (grass2BPosition <= transform.position.x - 20){
		grass2BPosition += 40;
		Vector3 grassPosition = grass2B.transform.position;
		grassPosition.x = grass2BPosition;
		grass2B.transform.position = grassPosition;
	}
	
	grass2APosition -= 0.032f*XSpeed;
	grass2BPosition -= 0.032f*XSpeed;
	
	
	if (grass3APosition <= transform.position.x - 20){
		grass3APosition += 40;
		Vector3 grassPosition = grass3A.transform.position;
		grassPosition.x = grass3APosition;
		grass3A.transform.position = grassPosition;
	}
	
	if (grass3BPosition <= transform.position.x - 20){
		grass3BPosition += 40;
		Vector3 grassPosition = grass3B.transform.position;
		grassPosition.x = grass3BPosition;
		grass3B.transform.position = grassPosition;
	}
	
	grass3APosition -= 0.02f*XSpeed;
	grass3BPosition -= 0.02f*XSpeed;
	
	
	if (grass4APosition <= transform.position.x - 20){
		grass4APosition += 40;
		Vector3 grassPosition = grass4A.transform.position;
		grassPosition.x = grass4APosition;
		grass4A.transform.position = grassPosition;
	}
	
	if (grass4BPosition <= transform.position.x - 20){
		grass4BPosition += 40;
		Vector3 grassPosition = grass4B.transform.position;
		grassPosition.x = grass4BPosition;
		grass4B.transform.position = grassPosition;
	}
	
	grass4APosition -= 0.01f*XSpeed;
	grass4BPosition -= 0.01f*XSpeed;
	
	if (grass5APosition <= transform.position.x - 20){
		grass5APosition += 40;
		Vector3 grassPosition = grass5A.transform.position;
		grassPosition.x = grass5APosition;
		grass5A.transform.position = grassPosition;
	}
	
	if (grass5BPosition <= transform.position.x - 20){
		grass5BPosition += 40;
		Vector3 grassPosition = grass5B.transform.position;
		grassPosition.x = grass5BPosition;
		grass5B.transform.position = grassPosition;
	}
	
	grass5APosition -= 0.001f*XSpeed;
	grass5BPosition -= 0.001f*XSpeed;
	}
		// Each building is tested by its real transform x. Once it is 15 behind the camera, its
		// line's Selecter runs, then the building's Return, then weapon1 marks it ready and resets
		// its health. The four back-line buildings use EnemyTownBackLine and the three factories
		// use EnemyTownFrontLine.
		if (CheckTown == 1){
			if (Airport.transform.position.x <= transform.position.x - 15){
			(EnemyTownBackLine.GetComponent(typeof(EnemyTownBackLineScript)) as EnemyTownBackLineScript).Selecter();
			(Airport.GetComponent(typeof(AirportScript)) as AirportScript).Return();
			(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).airportReady();
			(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).AirportResetHealth();
			}
			if (Armory.transform.position.x <= transform.position.x - 15){
				(EnemyTownBackLine.GetComponent(typeof(EnemyTownBackLineScript)) as EnemyTownBackLineScript).Selecter();
				(Armory.GetComponent(typeof(ArmoryScript)) as ArmoryScript).Return();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).armoryReady();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).ArmoryResetHealth();
			}
			if (TankGarage.transform.position.x <= transform.position.x - 15){
				(EnemyTownBackLine.GetComponent(typeof(EnemyTownBackLineScript)) as EnemyTownBackLineScript).Selecter();
				(TankGarage.GetComponent(typeof(TankGarageScript)) as TankGarageScript).Return();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).tankGarageReady();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).TankGarageResetHealth();
			}
			if (FuelStorage.transform.position.x <= transform.position.x - 15){
				(EnemyTownBackLine.GetComponent(typeof(EnemyTownBackLineScript)) as EnemyTownBackLineScript).Selecter();
				(FuelStorage.GetComponent(typeof(FuelStorageScript)) as FuelStorageScript).Return();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).fuelStorageReady();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).FuelStorageResetHealth();
			}
			if (Factory1.transform.position.x <= transform.position.x - 15){
				(EnemyTownFrontLine.GetComponent(typeof(EnemyTownFrontLineScript)) as EnemyTownFrontLineScript).Selecter();
				(Factory1.GetComponent(typeof(Factory1Script)) as Factory1Script).Return();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).factory1Ready();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).Factory1ResetHealth();
			}
			if (Factory2.transform.position.x <= transform.position.x - 15){
				(EnemyTownFrontLine.GetComponent(typeof(EnemyTownFrontLineScript)) as EnemyTownFrontLineScript).Selecter();
				(Factory2.GetComponent(typeof(Factory2Script)) as Factory2Script).Return();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).factory2Ready();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).Factory2ResetHealth();
			}
			if (Factory3.transform.position.x <= transform.position.x - 15){
				(EnemyTownFrontLine.GetComponent(typeof(EnemyTownFrontLineScript)) as EnemyTownFrontLineScript).Selecter();
				(Factory3.GetComponent(typeof(Factory3Script)) as Factory3Script).Return();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).factory3Ready();
				(weapon1.GetComponent(typeof(Weapon1)) as Weapon1).Factory3ResetHealth();

			}
		}
}
/// <summary>
/// Turns on grass scrolling in FixedUpdate.
/// </summary>
public void ManualControl () {	
		a = 1;
	}
	
/// <summary>
/// Sets the flag that makes FixedUpdate widen the camera offset toward 3; ViewReturn clears it so
/// the offset shrinks back.
/// </summary>
public void ViewChange () {
	Bombing = 1;
}
 
 public void ViewReturn () {
 	Bombing = 0;
 }
 
 /// <summary>
 /// Called when the plane is destroyed. It ends the run in the money script and sets a to 2, which
 /// stops clouds and grass scrolling. It then resets the fuel pointer, stops the low-fuel sound,
 /// and halts the plane, enemies, fences and every grass strip.
 /// </summary>
 public void StopEverything () {
 	(SirenControl.GetComponent(typeof(SirenScript)) as SirenScript).PlaneDestroyed();
 	(PlayerStats.GetComponent(typeof(PlayerMoneyScript)) as PlayerMoneyScript).EndGame();
 	a = 2;
 	(OutOfFuelPointer.GetComponent(typeof(OutOfFuelPointerScript)) as OutOfFuelPointerScript).Restart();
 	LowFuelAudioSource.Stop ();
 	(Letalo.GetComponent(typeof(LetaloScript)) as LetaloScript).Stop();
 	(Enemy1.GetComponent(typeof(Enemy1Script)) as Enemy1Script).StopMoving();
 	(EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckScript)) as EnemyWhiteTruckScript).StopMoving();
 	(EnemyZeppelin.GetComponent(typeof(enemyZeppelinScript)) as enemyZeppelinScript).StopMoving();
 	(EnemyFlakCannonPrimary.GetComponent(typeof(EnemyFlakCannonRotationScript)) as EnemyFlakCannonRotationScript).StopMoving();
 	(EnemyTruck.GetComponent(typeof(GroundEnemy1Script)) as GroundEnemy1Script).StopTruck();
 	(EnemyFlakCannon.GetComponent(typeof(EnemyFlakCannonScript)) as EnemyFlakCannonScript).StopMoving();
 	(Fence2.GetComponent(typeof(FenceScript)) as FenceScript).StopMoving();
 	(Fence1.GetComponent(typeof(FenceScript)) as FenceScript).StopMoving();
 	(grassA.GetComponent(typeof(grassScript)) as grassScript).StopMoving();
 	(grassB.GetComponent(typeof(grassScript)) as grassScript).StopMoving();
 	(grass1A.GetComponent(typeof(grass1Script)) as grass1Script).StopMoving();
 	(grass1B.GetComponent(typeof(grass1Script)) as grass1Script).StopMoving();
 	(grass2A.GetComponent(typeof(grass2Script)) as grass2Script).StopMoving();
 	(grass2B.GetComponent(typeof(grass2Script)) as grass2Script).StopMoving();
 	(grass3A.GetComponent(typeof(grass3Script)) as grass3Script).StopMoving();
 	(grass3B.GetComponent(typeof(grass3Script)) as grass3Script).StopMoving();
 	(grass4A.GetComponent(typeof(grass4Script)) as grass4Script).StopMoving();
 	(grass4B.GetComponent(typeof(grass4Script)) as grass4Script).StopMoving();
 	(grass5A.GetComponent(typeof(grass5Script)) as grass5Script).StopMoving();
 	(grass5B.GetComponent(typeof(grass5Script)) as grass5Script).StopMoving();
 	// After 3 seconds, PlaneDestroyedCanvas plays the plane-destroyed animation.
 	Invoke("PlaneDestroyedCanvas",3);
 }
 
public void PlaneDestroyedCanvas () {
		(AnimationControl.GetComponent(typeof(AnimationControlScript)) as AnimationControlScript).PlayToPlaneDestroyed();
	}
	
/// <summary>
/// Restores the whole level for a new run. The order is: siren and money reset, camera moved to x
/// 5.5, tagged objects destroyed, enemy stats and the goose restarted, wheels, pointer and fuel
/// reset, scenery and cloud timers zeroed, enemies and the plane put back and restarted, then
/// fences and buildings. The last steps are Start and a delayed OnlyOnceStuff.
/// </summary>
public void ReturnToStart () {
		(SirenControl.GetComponent(typeof(SirenScript)) as SirenScript).StopAndReset();
 		(PlayerStats.GetComponent(typeof(PlayerMoneyScript)) as PlayerMoneyScript).NewGame();
		Vector3 cameraPosition = transform.position;
		cameraPosition.x = 5.5f;
		transform.position = cameraPosition;
		(Fence2.GetComponent(typeof(FenceScript)) as FenceScript).Restart();
		(Fence1.GetComponent(typeof(FenceScript)) as FenceScript).Restart();
		
		// Destroys every active object tagged "Player"; Unity carries out Destroy at the end of
		// the frame.
		GameObject[] Missiles = GameObject.FindGameObjectsWithTag ("Player");
		foreach (GameObject mis in Missiles){
			Destroy(mis);
		}
		(EnemyStats.GetComponent(typeof(EnemyStatsScript)) as EnemyStatsScript).Start();
		(GooseMain.GetComponent(typeof(GooseMainScript)) as GooseMainScript).StartRealRestart();
		
		(Wheel1.GetComponent(typeof(Animation)) as Animation).Stop();
		(Wheel2.GetComponent(typeof(Animation)) as Animation).Stop();
		(Wheel3.GetComponent(typeof(Animation)) as Animation).Stop();
		// The wheels' renderers are enabled again and the captured local transforms written back
		// after their animations stop.
		Wheel1.transform.renderer.enabled = true;
		Wheel2.transform.renderer.enabled = true;
		Wheel3.transform.renderer.enabled = true;
		Wheel1.transform.localPosition = Wheel1Position;
		Wheel2.transform.localPosition = Wheel2Position;
		Wheel3.transform.localPosition = Wheel3Position;
		
		Wheel1.transform.localRotation = Wheel1Rotation;
		Wheel2.transform.localRotation = Wheel2Rotation;
		Wheel3.transform.localRotation = Wheel3Rotation;
		
		primaryPointer.transform.position = PrimaryPointerPosition;
		(primaryPointer.GetComponent(typeof(PrimaryPointer)) as PrimaryPointer).Start();
		(PlayerStats.GetComponent(typeof(PlayerStatsScript)) as PlayerStatsScript).stopFuel();
		(PlayerStats.GetComponent(typeof(PlayerStatsScript)) as PlayerStatsScript).CancelInvoke("stopFuel");
		(PlayerStats.GetComponent(typeof(PlayerStatsScript)) as PlayerStatsScript).Start();
		(Letalo.GetComponent(typeof(LetaloScript)) as LetaloScript).NotOutOfFuel();
		
		// Each strip's tracked x is reset along with its transform, and the numbers must match the
		// field initializers to keep the 20-unit pair spacing.
		grassA.transform.position = grassAVector3;
		grassAPosition = -5;
		grassB.transform.position = grassBVector3;
		grassBPosition = 15;
		grass1A.transform.position = grass1AVector3;
		grass1APosition = 0;
		grass1B.transform.position = grass1BVector3;
		grass1BPosition = 20;
		grass2A.transform.position = grass2AVector3;
		grass2APosition = -7;
		grass2B.transform.position = grass2BVector3;
		grass2BPosition = 13;
		grass3A.transform.position = grass3AVector3;
		grass3APosition = -11;
		grass3B.transform.position = grass3BVector3;
		grass3BPosition = 9;
		grass4A.transform.position = grass4AVector3;
		grass4APosition = -3;
		grass4B.transform.position = grass4BVector3;
		grass4BPosition = 17;
		grass5A.transform.position = grass5AVector3;
		grass5APosition = -9;
		grass5B.transform.position = grass5BVector3;
		grass5BPosition = 11;
	
		TreeLine1.transform.position = TreeLine1StartPosition;
		TreeLine2.transform.position = TreeLine2StartPosition;
		TreeLine3.transform.position = TreeLine3StartPosition;
		
		Mountain1.transform.position = Mountain1StartPosition;
		Mountain2.transform.position = Mountain2StartPosition;
		
		// Zeroing both timers restarts cloud timing; startClouds is left as it is.
		time = 0;
		time1 = 0;
		positionXCloud = 0;
		positionYCloud = 0;
		positionZCloud = 0;
		positionZCloudSwitch = 0;
		randomTime = 1;
		cloudRotationSwitch = 0;
		CloudRotationY = 0;
		CloudRotationZ = 0;
		// Clearing these snaps the camera lead back to the base offset on the next FixedUpdate;
		// endReached is cleared by the Start call below.
		ChangeOfView = 0;
		Bombing = 0;
		
		Enemy1.transform.position = Enemy1Position;
		Enemy1.transform.rotation = Enemy1Rotation;
		Letalo.transform.position = LetaloPosition;
		Letalo.transform.rotation = LetaloRotation;
		(Letalo.GetComponent(typeof(LetaloScript)) as LetaloScript).Start();
		EnemyWhiteTruck.transform.position = EnemyWhiteTruckPosition;
		EnemyWhiteTruck.transform.rotation = EnemyWhiteTruckRotation;
		EnemyTruck.transform.position = EnemyTruckPosition;
		EnemyTruck.transform.rotation = EnemyTruckRotation;
		EnemyZeppelin.transform.position = EnemyZeppelinPosition;
		EnemyZeppelin.transform.rotation = EnemyZeppelinRotation;
		EnemyFlakCannon.transform.position = EnemyFlakCannonPosition;
		EnemyFlakCannon.transform.rotation = EnemyFlakCannonRotation;
		Enemy1Tracker.transform.position = Enemy1TrackerPosition;
		
		(Enemy1.GetComponent(typeof(Enemy1Script)) as Enemy1Script).StartMoving();
		(EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckScript)) as EnemyWhiteTruckScript).StartMoving();
 	 	(EnemyZeppelin.GetComponent(typeof(enemyZeppelinScript)) as enemyZeppelinScript).StartMoving();
 	 	(EnemyFlakCannonPrimary.GetComponent(typeof(EnemyFlakCannonRotationScript)) as EnemyFlakCannonRotationScript).StartMoving();
 	 	(EnemyTruck.GetComponent(typeof(GroundEnemy1Script)) as GroundEnemy1Script).StartTruck();
		(SecondaryPointer.GetComponent(typeof(SecondaryPointerScript)) as SecondaryPointerScript).Start();
		(BombManager.GetComponent(typeof(BombManagerScript)) as BombManagerScript).DoorCheck();
		(Fence1.GetComponent(typeof(FenceScript)) as FenceScript).FenceBeginMesh();
		Fence1.transform.position = Fence1Position;
		Fence2.transform.position = Fence2Position;
		
		// Puts the buildings back at their captured positions. The Start call below then runs
		// their Return and captures them again.
		EnemyTownBackLine.transform.position = EnemyTownBackLinePosition;
		Airport.transform.position = AirportPosition;
		Armory.transform.position = ArmoryPosition;
		TankGarage.transform.position = TankGaragePosition;
		FuelStorage.transform.position = FuelStoragePosition;
		
		EnemyTownFrontLine.transform.position = EnemyTownFrontLinePosition;
		Factory1.transform.position = Factory1Position;
		Factory2.transform.position = Factory2Position;
		Factory3.transform.position = Factory3Position;
		
		EnemyCityFlakCannon.transform.position = EnemyCityFlakCannonPosition;
		
		// Town recycling stays off until StartCheckingTown is called again.
		CheckTown = 0;
		// Re-runs Start after every restore above, so building health, end latches, grass scripts
		// and the plane are reset again and all starting transforms are captured anew.
		Start();
		// Re-arms the flak (x 400) and truck (x 820) triggers only after 5 seconds, so they stay
		// latched during the first 5 seconds of the new run.
		Invoke("OnlyOnceStuff",5);
	}

public void StartCheckingTown () {
	CheckTown = 1;
	}
	
public void StopCheckingTown () {
	CheckTown = 0;
	}
	
public void OnlyOnceStuff () {
	OnlyOnceFlak = 0;
	OnlyOnceTruck = 0;
	}
	
public void Restart () {
	XSpeed = 1;
}
	
/// <summary>
/// Scales how fast the grass tracked x drifts each step.
/// </summary>
public void SpeedAdjust ( float xSpeed ) {
	XSpeed = xSpeed;
}

/// <summary>
/// Makes FixedUpdate widen the camera offset toward 11.
/// </summary>
public void EndReached () {
	endReached = 1;
	}

/// <summary>
/// System.Convert.ToSingle accepts numbers or numeric strings and returns 0 for null; a value it
/// cannot convert throws.
/// </summary>
public void AlphaLevelSet (object AlphaLevel) {
	Alpha = System.Convert.ToSingle(AlphaLevel);
}
}
