/*
 * Moves a touch-driven pointer and fires the gun, rockets and bombs. Each frame, touches inside
 * two screen rectangles are raycast into the scene, and the hit point becomes the pointer's
 * position. A touch in the wider rectangle can also start enemy tracking. A touch only in the
 * narrower band switches to a close mode with a different crosshair scale. Firing runs on
 * InvokeRepeating loops, and cooldown flags (FireRateDelay, f, CanBomb) are cleared later by
 * Invoke calls. Public methods set flags such as tooHot, outOfRocket and bombingInProgress, which
 * decide what those loops do.
 */
using UnityEngine;

[System.Serializable]
public class PrimaryPointer : MonoBehaviour {

	Ray ray;
	RaycastHit rayCastHit;
	public GameObject Letalo;
	public Transform LetaloTransform;
	/// <summary>
	/// When 1, the missile button starts the Bombing loop instead of the rocket loop.
	/// </summary>
	public int bombingInProgress;
	public GameObject BombManager;
	public float fireRate = 0.4f;
	public GameObject Weapon;
	public GameObject MuzzleFlare1;
	public GameObject MuzzleFlare2;
	public int a;
	public int b;
	public int c;
	public int d;
	public int e;
	public int f;
	public float Switch1 = 1;
	public GameObject kamera;
	public GameObject PrimaryPointerCrosshair;
	public GameObject PrimaryPointerCross; 
	public GameObject SecondaryPointer;
	/// <summary>
	/// 1 while close mode is active; it makes each mode switch run once per change.
	/// </summary>
	public int OnlyOnce;
	public float RelativeY = 5;
	public float RelativeX = 1;
	public int CanBomb;
	public int mouseTest;
	/// <summary>
	/// Both rectangles start at an x derived from the camera and pointer offsets and stretch 100000
	/// units right and up.
	/// </summary>
	public Rect dRect;
	public Rect lRect;
	public float dRectPosition;
	public float lRectPosition;
	public int tooHot;
	public int outOfRocket;
	public int outOfBomb;
	/// <summary>
	/// Latch set to 1 after a tracking call and cleared by CrosshairTimer 0.1 s later.
	/// </summary>
	public int CrosshairTracker1;
	public GameObject CrosshairTracker;
	public GameObject PlayerStats;
    public UnityEngine.UI.Button GunButton;
    public Sprite GunButtonYellow;
	public UnityEngine.UI.Button RocketButton;
	public Sprite RocketButtonYellow;
	public int endOfGameReached;
	public Vector3 kameraPosition;
	public int OnlyOnce1;
	public float RocketFireRate = 2;
	public float BombFireRate = 3;
	public int trackerBought;
	public int outOfFuel;
	public AudioSource ThisAudioSource;
	/// <summary>
	/// 1 between a gun shot and GunDelay, which blocks GunfireON from starting a new loop.
	/// </summary>
	public int FireRateDelay;

	public void Start ()
	{
		// Stops any firing loops left running before the flags are reset.
		CancelInvoke("streljanje");
		CancelInvoke("streljanjeRaket1");
		CancelInvoke("Bombing");
		outOfFuel = 0;
		
		// Keeps the crosshair placed every 0.1 s until cancelled.
		InvokeRepeating("RelativePlaneLocation", 0, 0.1f);
		dRectPosition = 2;
		lRectPosition = 3;

		RelativeY = 5;
		RelativeX = 1;

		tooHot = 0;
		outOfRocket = 0;
		outOfBomb = 0;

		GunButton.GetComponent<UnityEngine.UI.Image>().overrideSprite = null;
		RocketButton.GetComponent<UnityEngine.UI.Image>().overrideSprite = null;
		BombManager.GetComponent<BombManagerScript>().NotOutOfRocket();
		PrimaryPointerCross.transform.renderer.enabled = false;
		CrosshairTracker.GetComponent<CrosshairTrackerScript>().Destroy();
		CrosshairTracker1 = 0;
		endOfGameReached = 0;
		FireRateDelay = 0;

	}

	public void RelativePlaneLocation ()
	{
		// Crosshair height is the pointer's height above Letalo divided by RelativeY, so a gap of
		// 10 gives 2 normally (5) and 4 in close mode (2.5).
		PrimaryPointerCrosshair.transform.localPosition  = new Vector3(RelativeX, (transform.position.y - Letalo.transform.position.y)/RelativeY,0);
		if(outOfFuel == 1) {
			PrimaryPointerCrosshair.transform.localPosition = new Vector3 (0,0,0);
		}

	}

	public void OutOfFuel() {
		outOfFuel = 1;
	}
	
	public void Update() 
	{

		kameraPosition = kamera.transform.position;
		
		// With dRectPosition 2 on a 1000-pixel screen and no camera offset, dRect starts at x 500.
		// With 3, lRect starts at about 333, so 333–500 is the close band.
		dRect = new Rect (kameraPosition.x - transform.position.x + (Screen.width/dRectPosition), 0,100000,100000);
		lRect = new Rect (kameraPosition.x - transform.position.x + (Screen.width/lRectPosition), 0,100000,100000);
		
		// Pulls the pointer back 0.05 per frame whenever it drifts more than 5 units above or
		// below the camera.
		if(kameraPosition.y+5 < transform.position.y) {
			transform.position = new Vector3(transform.position.x, transform.position.y - 0.05f, transform.position.z);
		}
		if(kameraPosition.y-5 > transform.position.y) {
			transform.position = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
		}
		
		for(int i = 0; i < Input.touchCount; i++)
		{
			if (dRect.Contains (Input.GetTouch(i).position) && endOfGameReached == 0)
			{
				ray = Camera.main.ScreenPointToRay (Input.GetTouch(i).position);
				
				// A touch in dRect leaves close mode and restores the normal scale.
				if(OnlyOnce == 1) {
					OnlyOnce = 0;
					SecondaryPointer.GetComponent<SecondaryPointerScript>().NotCloseToPlane();
					RelativeY = 5;
				}
				
				if(Physics.Raycast (ray, out rayCastHit))
				{
					transform.position = new Vector3(rayCastHit.point.x, rayCastHit.point.y, transform.position.z);
				}
				// Names are checked only when rockets remain, the tracker is bought and the hit
				// has a transform. The latch limits tracking calls to one per 0.1 s.
				if(outOfRocket == 0 && trackerBought == 1 && rayCastHit.transform != null) {
					if(rayCastHit.transform.name == "Enemy1" && CrosshairTracker1 == 0) {
						CrosshairTracker.GetComponent<CrosshairTrackerScript>().TrackingEnemy1();
						Invoke("CrosshairTimer", 0.1f);
						CrosshairTracker1 = 1;
					}
					if(rayCastHit.transform.name == "EnemyTruck" && CrosshairTracker1 == 0) {
						CrosshairTracker.GetComponent<CrosshairTrackerScript>().TrackingEnemyTruck();
						Invoke("CrosshairTimer", 0.1f);
						CrosshairTracker1 = 1;
					}
					if(rayCastHit.transform.name == "EnemyZeppelin" && CrosshairTracker1 == 0) {
						CrosshairTracker.GetComponent<CrosshairTrackerScript>().TrackingEnemyZeppelin();
						Invoke("CrosshairTimer", 0.1f);
						CrosshairTracker1 = 1;
					}
					if(rayCastHit.transform.name == "EnemyFlakCannon" && CrosshairTracker1 == 0) {
						CrosshairTracker.GetComponent<CrosshairTrackerScript>().TrackingEnemyFlakCannon();
						Invoke("CrosshairTimer", 0.1f);
						CrosshairTracker1 = 1;
					}
					if(rayCastHit.transform.name == "EnemyWhiteTruck" && CrosshairTracker1 == 0) {
						CrosshairTracker.GetComponent<CrosshairTrackerScript>().TrackingEnemyWhiteTruck();
						Invoke("CrosshairTimer", 0.1f);
						CrosshairTracker1 = 1;
					}
				}
				

				
			}
			if (lRect.Contains (Input.GetTouch(i).position)) {
				// Only the lRect band left of dRect enters close mode, and not after the game has
				// ended.
				if(!dRect.Contains(Input.GetTouch(i).position) && endOfGameReached == 0) {
			
					if(OnlyOnce == 0) {
						SecondaryPointer.GetComponent<SecondaryPointerScript>().CloseToPlane();
						RelativeY = 2.5f;
						OnlyOnce = 1;
					}
					
					ray = Camera.main.ScreenPointToRay (Input.GetTouch(i).position);
					if(Physics.Raycast (ray, out rayCastHit))
					{
						transform.position = new Vector3(rayCastHit.point.x, rayCastHit.point.y, transform.position.z);
					}
				}
			}
			ray = Camera.main.ScreenPointToRay (Input.GetTouch(i).position);
		}
	}
	
	public void TooHot() {
		ThisAudioSource.Play();
		tooHot = 1;
		GunButton.GetComponent<UnityEngine.UI.Image>().overrideSprite = GunButtonYellow;
	}
	
	public void NotTooHot() {
		tooHot = 0;
		GunButton.GetComponent<UnityEngine.UI.Image>().overrideSprite = null;
	}
	
	public void streljanje()
	{
	
		// While tooHot is 1 the loop keeps running but fires nothing until NotTooHot clears it.
		if(tooHot == 0) {
			FireRateDelay = 1;
			Weapon.GetComponent<Weapon1>().Strel();
			// With fireRate 0.4 the block lifts after 0.39 s, just before the next repeat.
			Invoke("GunDelay", fireRate-0.01f);
		}
		
	}
	public void GunDelay() {
		FireRateDelay = 0;
	}
	public void LastRocket() {
		BombManager.GetComponent<BombManagerScript>().LastRocket();
	}
	
	public void OutOfRocket() 
	{
		outOfRocket = 1;
		RocketButton.GetComponent<Behaviour>().enabled = false;
		BombManager.GetComponent<BombManagerScript>().OutOfRocket();
		SecondaryPointer.GetComponent<SecondaryPointerScript>().OutOfRocket();
	}
	
	/// <summary>
	/// Convert.ToSingle throws if the value can't be turned into a number. A new rate only applies
	/// to loops started afterwards.
	/// </summary>
	public void RocketFireRateLevelSet(object RocketFireRateLevelLevel) {
		RocketFireRate = System.Convert.ToSingle(RocketFireRateLevelLevel);
	}
	
	public void streljanjeRaket1()
	{
	// f is 1 from a launch until Delay runs, so repeats inside that window do nothing.
	if (f == 0 && outOfRocket == 0) 
	{
		BombManager.GetComponent<BombManagerScript>().RocketAway();
		PlayerStats.GetComponent<PlayerStatsScript>().RocketFired();
		// Switch1 starts at 1, so the first rocket makes it 2 and uses Strel2, the next uses
		// Strel1, and so on.
		Switch1 = Switch1 + 1;
		f = 1;
		// With RocketFireRate 2, Delay runs after 1.98 s, re-arming before the next repeat.
		Invoke ("Delay", RocketFireRate-0.02f);
		if(Switch1%2 == 0) {Weapon.GetComponent<Weapon1>().Strel2();}
		if(Switch1%2 != 0) {Weapon.GetComponent<Weapon1>().Strel1();}
	}
	
	}

	public void Delay() {
	f = 0;
	BombManager.GetComponent<BombManagerScript>().RocketReady();
	}

	
	public void CrosshairTimer() {
		CrosshairTracker1 = 0;
	}
	
	public void FireRateSet(object FireRateLevel) {
		fireRate = System.Convert.ToSingle(FireRateLevel);
	}
	
	public void GunfireON() {
		if(FireRateDelay == 0) {	
			// The interval is fixed when the loop starts; a later FireRateSet doesn't change a
			// running loop.
			InvokeRepeating("streljanje", 0.01f, fireRate);
		}
	}
	
	public void GunfireOFF() 
	{
		CancelInvoke("streljanje");
	}
	
	
	
	public void MissilefireON() 
	{
		// Mode is read at press time, and MissilefireOFF cancels whichever loop matches the
		// current mode.
		if(bombingInProgress == 0) {
			InvokeRepeating("streljanjeRaket1", 0.01f, RocketFireRate);	
		}
		if(bombingInProgress == 1) {
			InvokeRepeating("Bombing", 0.01f, BombFireRate);
		}	
	}
	
	public void MissilefireOFF() 
	{
		if(bombingInProgress == 0) {
			CancelInvoke ("streljanjeRaket1");
		}
		if(bombingInProgress == 1) {
			CancelInvoke("Bombing");
		}
	}
	
	public void BombingInProgress () {
		bombingInProgress = 1;
		// Entering bomb mode stops the gun and rocket loops; leaving it stops Bombing.
		CancelInvoke("streljanje");
		CancelInvoke("streljanjeRaket1");
	}
	
	public void BombingNotInProgress () {
		bombingInProgress = 0;
		CancelInvoke("Bombing");
	}
	
	public void OutOfBomb () {
		outOfBomb = 1;
		BombManager.GetComponent<BombManagerScript>().OutOfBomb();
		SecondaryPointer.GetComponent<SecondaryPointerScript>().OutOfBomb();
		// The pending cooldown is dropped and run at once, so CanBomb returns to 0 and BombReady
		// is sent immediately.
		CancelInvoke("Delay1");
		Delay1();
		// RocketReady is sent now and once more 0.01 s later through BombErase.
		Invoke("BombErase", 0.01f);
		BombManager.GetComponent<BombManagerScript>().RocketReady();

	}
	
	public void BombErase () {
		BombManager.GetComponent<BombManagerScript>().RocketReady();
	}
	
	public void BombFireRateSet(object BombFireRateLevel) {
		BombFireRate = System.Convert.ToSingle(BombFireRateLevel);
	}
	
	public void Bombing ()
	{
		if (CanBomb == 0 && outOfBomb == 0) 
		{	
			PlayerStats.GetComponent<PlayerStatsScript>().BombFired();
			BombManager.GetComponent<BombManagerScript>().BombsAway();
			CanBomb = 1;
			Invoke ("Delay1", BombFireRate-0.02f);
		}
	}
	
	public void Delay1() {
		CanBomb = 0;
		BombManager.GetComponent<BombManagerScript>().BombReady();
	}
	
	public void dRectMove() {
		// Moving dRect to start at two thirds of the width also sets the close-mode scale and a
		// wider crosshair x.
		dRectPosition = 1.5f;
		lRectPosition = 2;
		RelativeY = 2.5f; 
		RelativeX = 2;
		
	}
	public void dRectReturn() {
		dRectPosition = 2;
		lRectPosition = 3;
		RelativeY = 5;
		RelativeX = 1;
	}
	public void EndOfGameReached () {
		endOfGameReached = 1;
	}
	
	public void StopShooting() {
		CancelInvoke("streljanjeRaket1");
		CancelInvoke("Bombing");
		CancelInvoke("streljanje");
	}
	public void TrackerBought() {
		trackerBought = 1;
	}
}
