/*
 * Moves this object toward a target that FixedUpdate recomputes every physics step from the ghost
 * pointer, the camera and Letalo, blending with Vector3.Lerp at slerpSpeed. Other objects switch
 * modes by calling small methods that set integer flags (CloseToPlane, OutOfFuel, MoveForward,
 * AutoPilot and their opposites), and the speed methods rescale slerpSpeed from
 * LetaloSpeedUpgradeSet. Start hides the weapon HUD and schedules SlerpStart six seconds later, so
 * nothing follows before then. ManualControl then shows the HUD and passes ManualControl on to the
 * camera, grass and rocket scripts.
 */
using UnityEngine;


[System.Serializable]
public class SecondaryPointerScript : MonoBehaviour {
	/// <summary>
	/// Defaults only; values set in the Inspector replace these after construction, and Start
	/// recomputes slerpSpeed anyway.
	/// </summary>
	public SecondaryPointerScript() {
		slerpSpeed = 0.05f;
		LetaloSpeedUpgrade = 1;
		LetaloSpeedUpgradeSet = 1;
	}

	public GameObject RedDot;

	public GameObject Letalo;

	public GameObject PrimaryPointerGhost;

	public int a;

	public GameObject Wheel1;

	public GameObject Wheel2;

	public GameObject Wheel3;

	public GameObject Rocket1;

	public GameObject Rocket2;

	public GameObject Kamera;

	public GameObject PrimaryPointerCrosshair;

	public GameObject grassA;

	public GameObject grassB;

	public GameObject grass1A;

	public GameObject grass1B;

	public GameObject grass2A;

	public GameObject grass2B;

	public GameObject grass3A;

	public GameObject grass3B;

	public GameObject grass4A;

	public GameObject grass4B;

	public GameObject grass5A;

	public GameObject grass5B;

	public GameObject BackGround;

	public GameObject canvas;

	public GameObject canvas1;

	/// <summary>
	/// Fraction of the remaining distance covered per FixedUpdate step; the setters derive it as a
	/// base rate (0.05, or 0.025 in MoveForward) times LetaloSpeedUpgradeSet, e.g. 0.05 × 1.5 =
	/// 0.075.
	/// </summary>
	public float slerpSpeed;

	/// <summary>
	/// 1 enables following in FixedUpdate; only SlerpStart sets it, Start and Restart clear it.
	/// </summary>
	public int StartSlerping;

	public float alphagradient;

	public int CloseToPlaneInt;

	public GameObject GunFireButton;

	public GameObject RocketFireButton;

	public GameObject BombDoorButton;

	public GameObject FuelIndicator;

	public GameObject FuelIndicator1;

	public GameObject FuelIndicator2;

	public GameObject FuelIndicator4;

	public GameObject HealthIndicator;

	public GameObject HealthIndicator1;

	public GameObject HealthIndicator2;

	public GameObject HealthIndicator4;

	public GameObject GunTempIndicator;

	public GameObject GunTempIndicator1;

	public GameObject GunTempIndicator2;

	public GameObject RocketIndicator;

	public GameObject RocketIndicator1;

	public GameObject RocketIndicator2;

	public GameObject RocketIndicator3;

	public GameObject RocketIndicator4;

	public GameObject BombIndicator;

	public GameObject BombIndicator1;

	public GameObject BombIndicator2;

	public GameObject BombIndicator3;

	public GameObject BombIndicator4;

	/// <summary>
	/// When 1, the ghost is followed directly even near the plane; with CloseToPlaneInt also 0, the
	/// same lerp runs twice in one step.
	/// </summary>
	public int OutOfFuel1;

	public int moveForward;

	public int autoPilot;

	/// <summary>
	/// Stored speed level; LetaloSpeedUpgradeSet is the multiplier actually applied, which
	/// OutOfFuel overrides with 2 and NotOutOfFuel restores from this field.
	/// </summary>
	public float LetaloSpeedUpgrade;

	public int rocketEnabled;

	public int bombEnabled;

	public float LetaloSpeedUpgradeSet;

	public GameObject Indicators;

	public GameObject FireButtons;

	public GameObject rocketIndicator;

	public GameObject bombIndicator;

	public GameObject CanvasControl;

	
	/// <summary>
	/// IndiStart runs 0.3 s later, after Start has deactivated Indicators; GetComponent still finds
	/// the script on the inactive object.
	/// </summary>
	public virtual void Awake() {
		Invoke("IndiStart", 0.3f);
	}
	
	public virtual void IndiStart() {
		((IndicatorScript)Indicators.GetComponent(typeof(IndicatorScript))).SetBombBar();
	}
	
	public virtual void Start() {
		StartSlerping = 0;
		Invoke("SlerpStart", 6);
		((Behaviour)RocketFireButton.GetComponent(typeof(Behaviour))).enabled = false;
		((Behaviour)BombDoorButton.GetComponent(typeof(Behaviour))).enabled = false;
		rocketIndicator.SetActive(false);
		bombIndicator.SetActive(false);
		Indicators.SetActive(false);
		FireButtons.SetActive(false);
		moveForward = 0;
		autoPilot = 0;
		// The applied multiplier starts from the stored level, e.g. level 1.5 gives slerpSpeed
		// 0.075.
		LetaloSpeedUpgradeSet = LetaloSpeedUpgrade;
		slerpSpeed = 0.05f * LetaloSpeedUpgradeSet;
	}
	
	/// <summary>
	/// Hides the red dot and crosshair and returns slerpSpeed to the normal rate, dropping the
	/// halved MoveForward rate if it was active.
	/// </summary>
	public virtual void RemoveGameBehaviour() {
		RedDot.transform.renderer.enabled = false;
		PrimaryPointerCrosshair.transform.renderer.enabled = false;
		slerpSpeed = 0.05f * LetaloSpeedUpgradeSet;
	}
	
	public virtual void SlerpStart() {
		StartSlerping = 1;
		((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).selfDestruct();
	}
	
	/// <summary>
	/// Nothing moves while autoPilot is 1 or before SlerpStart; every branch keeps the target z at
	/// 9.
	/// </summary>
	public virtual void FixedUpdate() {
		if (autoPilot == 0) {
			if (StartSlerping == 1 && CloseToPlaneInt == 0) {
				Vector3 ghostPosition = PrimaryPointerGhost.transform.position;
				// Far from the plane the target is simply the ghost's x and y.
				transform.position = Vector3.Lerp(transform.position, new Vector3(ghostPosition.x, ghostPosition.y, 9), slerpSpeed);
			}
			if (StartSlerping == 1 && OutOfFuel1 == 1) {
				Vector3 ghostPosition = PrimaryPointerGhost.transform.position;
				transform.position = Vector3.Lerp(transform.position, new Vector3(ghostPosition.x, ghostPosition.y, 9), slerpSpeed);
			}
			// Near the plane with fuel, target x follows the camera and target y comes from the
			// slope of the line through the plane and the ghost.
			if (StartSlerping == 1 && CloseToPlaneInt == 1 && OutOfFuel1 == 0) {
				Vector3 ghostPosition = PrimaryPointerGhost.transform.position;
				Vector3 cameraPosition = Kamera.transform.position;
				Vector3 planePosition = Letalo.transform.position;
				// Equals camera y plus slope × (camera x − plane x); e.g. plane (0,10), ghost
				// (2,12), camera (5,8) gives 8 + 1×5 = 13.
				float targetY = ((planePosition.y - ghostPosition.y) * (cameraPosition.x - planePosition.x) - cameraPosition.y * (ghostPosition.x - planePosition.x)) / (planePosition.x - ghostPosition.x);
				// At low altitude the line is anchored on the plane's own y instead; e.g. plane
				// (0,5), ghost (2,7), camera x 5 gives 5 + 1×5 = 10.
				if (planePosition.y <= 5.5f) {
					targetY = ((ghostPosition.y - planePosition.y) * (cameraPosition.x - planePosition.x) + planePosition.y * (ghostPosition.x - planePosition.x)) / (ghostPosition.x - planePosition.x);
				}
				// Caps the camera-relative target at y 40; the forward target below has no cap.
				if (targetY >= 40) {
					targetY = 40f;
				}
				// Forward mode aims 3 units ahead of the camera on the plane–ghost line; plane
				// (0,5), ghost (2,7), camera x 5 gives (8, 13).
				float forwardX = cameraPosition.x + 3;
				float forwardY = (ghostPosition.y - planePosition.y) * (forwardX - planePosition.x) / (ghostPosition.x - planePosition.x) + planePosition.y;
				if (moveForward == 0) {
					transform.position = Vector3.Lerp(transform.position, new Vector3(cameraPosition.x, targetY, 9), slerpSpeed);
				}
				if (moveForward == 1) {
					transform.position = Vector3.Lerp(transform.position, new Vector3(forwardX, forwardY, 9), slerpSpeed);
				}
			}
		}
	}
	
	public virtual void CloseToPlane() {
		CloseToPlaneInt = 1;
	}
	
	public virtual void NotCloseToPlane() {
		CloseToPlaneInt = 0;
	}
	
	/// <summary>
	/// Plays each wheel clip forward at normal speed; Wheel1 uses the clip named Wheel3Anim and
	/// Wheel3 uses Wheel1Anim.
	/// </summary>
	public virtual void GearUp() {
		((Animation)Wheel1.GetComponent(typeof(Animation)))["Wheel3Anim"].speed = 1;
		((Animation)Wheel1.GetComponent(typeof(Animation))).Play();
		((Animation)Wheel2.GetComponent(typeof(Animation)))["Wheel2Anim"].speed = 1;
		((Animation)Wheel2.GetComponent(typeof(Animation))).Play();
		((Animation)Wheel3.GetComponent(typeof(Animation)))["Wheel1Anim"].speed = 1;
		((Animation)Wheel3.GetComponent(typeof(Animation))).Play();
	}
	
	/// <summary>
	/// Reverses the same clips: time is set to the clip length first so that speed −1 plays from
	/// the end back to the start, instead of starting at time 0 with nothing left to play.
	/// </summary>
	public virtual void GearDown() {
		((Animation)Wheel1.GetComponent(typeof(Animation)))["Wheel3Anim"].time = ((Animation)Wheel1.GetComponent(typeof(Animation)))["Wheel3Anim"].length;
		((Animation)Wheel1.GetComponent(typeof(Animation)))["Wheel3Anim"].speed = -1;
		((Animation)Wheel1.GetComponent(typeof(Animation))).Play();
		((Animation)Wheel2.GetComponent(typeof(Animation)))["Wheel2Anim"].time = ((Animation)Wheel2.GetComponent(typeof(Animation)))["Wheel2Anim"].length;
		((Animation)Wheel2.GetComponent(typeof(Animation)))["Wheel2Anim"].speed = -1;
		((Animation)Wheel2.GetComponent(typeof(Animation))).Play();
		((Animation)Wheel3.GetComponent(typeof(Animation)))["Wheel1Anim"].time = ((Animation)Wheel3.GetComponent(typeof(Animation)))["Wheel1Anim"].length;
		((Animation)Wheel3.GetComponent(typeof(Animation)))["Wheel1Anim"].speed = -1;
		((Animation)Wheel3.GetComponent(typeof(Animation))).Play();
	}
	
	/// <summary>
	/// The gun button and the twelve grass objects are always switched over; rocket and bomb
	/// controls and indicators only if RocketEnabled or BombEnabled was called before this.
	/// </summary>
	public virtual void ManualControl() {
		a = 1;
		PrimaryPointerCrosshair.transform.renderer.enabled = true;
		Indicators.SetActive(true);
		FireButtons.SetActive(true);
		if (rocketEnabled == 1) {
			((RocketScript1)Rocket1.GetComponent(typeof(RocketScript1))).ManualControl();
			((RocketScript2)Rocket2.GetComponent(typeof(RocketScript2))).ManualControl();
		}
		((MainCameraScript)Kamera.GetComponent(typeof(MainCameraScript))).ManualControl();
		((grassScript)grassA.GetComponent(typeof(grassScript))).ManualControl();
		((grassScript)grassB.GetComponent(typeof(grassScript))).ManualControl();
		((grass1Script)grass1A.GetComponent(typeof(grass1Script))).ManualControl();
		((grass1Script)grass1B.GetComponent(typeof(grass1Script))).ManualControl();
		((grass2Script)grass2A.GetComponent(typeof(grass2Script))).ManualControl();
		((grass2Script)grass2B.GetComponent(typeof(grass2Script))).ManualControl();
		((grass3Script)grass3A.GetComponent(typeof(grass3Script))).ManualControl();
		((grass3Script)grass3B.GetComponent(typeof(grass3Script))).ManualControl();
		((grass4Script)grass4A.GetComponent(typeof(grass4Script))).ManualControl();
		((grass4Script)grass4B.GetComponent(typeof(grass4Script))).ManualControl();
		((grass5Script)grass5A.GetComponent(typeof(grass5Script))).ManualControl();
		((grass5Script)grass5B.GetComponent(typeof(grass5Script))).ManualControl();
		if (rocketEnabled == 1) {
			((Behaviour)RocketFireButton.GetComponent(typeof(Behaviour))).enabled = true;
		}
		((Behaviour)GunFireButton.GetComponent(typeof(Behaviour))).enabled = true;
		if (bombEnabled == 1) {
			((Behaviour)BombDoorButton.GetComponent(typeof(Behaviour))).enabled = true;
		}
		if (rocketEnabled == 1) {
			rocketIndicator.SetActive(true);
		}
		if (bombEnabled == 1) {
			bombIndicator.SetActive(true);
		}
	}
	
	/// <summary>
	/// Each call raises canvas alpha by 0.03 and keeps canvas1 0.3 lower; from zero the 33rd call
	/// reaches 0.99, which passes 0.97 and cancels the repeating invoke under this name.
	/// </summary>
	public virtual void alphaGradient() {
		alphagradient = alphagradient + 0.03f;
		((CanvasGroup)canvas.GetComponent(typeof(CanvasGroup))).alpha = alphagradient;
		((CanvasGroup)canvas1.GetComponent(typeof(CanvasGroup))).alpha = alphagradient - 0.3f;
		if (alphagradient >= 0.97f) {
			CancelInvoke("alphaGradient");
		}
	}
	
	/// <summary>
	/// Forces multiplier 2 regardless of upgrade level, so the follow rate becomes 0.1.
	/// </summary>
	public virtual void OutOfFuel() {
		OutOfFuel1 = 1;
		LetaloSpeedUpgradeSet = 2;
		slerpSpeed = 0.05f * LetaloSpeedUpgradeSet;
	}
	
	public virtual void NotOutOfFuel() {
		OutOfFuel1 = 0;
		LetaloSpeedUpgradeSet = LetaloSpeedUpgrade;
		slerpSpeed = 0.05f * LetaloSpeedUpgradeSet;
	}
	
	/// <summary>
	/// Halves the base rate while heading for the forward target, e.g. multiplier 1 gives 0.025;
	/// MoveBack restores 0.05.
	/// </summary>
	public virtual void MoveForward() {
		moveForward = 1;
		slerpSpeed = 0.025f * LetaloSpeedUpgradeSet;
	}
	
	public virtual void MoveBack() {
		moveForward = 0;
		slerpSpeed = 0.05f * LetaloSpeedUpgradeSet;
	}
	
	/// <summary>
	/// Unboxes the argument as a float through the Boo runtime, stores it as the level and applies
	/// it at once.
	/// </summary>
	public virtual void LetaloSpeedLevelSet(object LetaloSpeedLevel) {
		LetaloSpeedUpgrade = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(LetaloSpeedLevel);
		LetaloSpeedUpgradeSet = LetaloSpeedUpgrade;
		slerpSpeed = 0.05f * LetaloSpeedUpgradeSet;
	}
	
	public virtual void OutOfRocket() {
		rocketIndicator.SetActive(false);
	}
	
	public virtual void OutOfBomb() {
		bombIndicator.SetActive(false);
	}
	
	/// <summary>
	/// Stops following; only SlerpStart sets StartSlerping back to 1.
	/// </summary>
	public virtual void Restart() {
		StartSlerping = 0;
	}
	
	/// <summary>
	/// Only Start clears autoPilot again.
	/// </summary>
	public virtual void AutoPilot() {
		autoPilot = 1;
	}
	
	/// <summary>
	/// Changes only the applied multiplier, not LetaloSpeedUpgrade, so a later NotOutOfFuel or
	/// LetaloSpeedLevelSet replaces this value.
	/// </summary>
	public virtual void SpeedUpgrade(float letaloSpeedUpgrade) {
		Debug.Log("PlaneSpeedSDet");
		LetaloSpeedUpgradeSet = letaloSpeedUpgrade;
		slerpSpeed = 0.05f * LetaloSpeedUpgradeSet;
	}
	
	public virtual void RocketEnabled() {
		rocketEnabled = 1;
	}
	
	public virtual void BombEnabled() {
		bombEnabled = 1;
	}



	
	public virtual void Main() {
	}
}
