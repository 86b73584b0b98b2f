/*
 * Places a crosshair marker on whichever enemy is currently locked and keeps both rockets informed
 * of lock changes. Each Tracking method shows the marker, calls the matching target method on both
 * rockets, and sets one lock flag to 1 and the other four to 0. FixedUpdate then copies the locked
 * enemy's position each physics step, with z forced to -70. Destroy ends the lock when the camera
 * has moved past the marker or the plane is level with it.
 */
using UnityEngine;

[System.Serializable]
public class CrosshairTrackerScript : MonoBehaviour
{
		
	
	/// <summary>
	/// Rocket1 must carry a RocketScript1 and Rocket2 a RocketScript2, because every lock change
	/// casts their GetComponent results to those types. Kamera's x position decides when the marker
	/// has scrolled out of play.
	/// </summary>
	public GameObject Tarca, Enemy1, EnemyTruck, EnemyZeppelin, EnemyFlakCannon, EnemyWhiteTruck, Rocket1, Rocket2, Kamera;
	/// <summary>
	/// Each flag is 1 for locked and 0 otherwise. FixedUpdate follows every enemy whose flag is 1,
	/// checking them in the order declared here.
	/// </summary>
	public int Enemy1Locked , EnemyTruckLocked , EnemyZeppelinLocked, EnemyFlakCannonLocked , EnemyWhiteTruckLocked ;
	/// <summary>
	/// The player plane whose height is compared with the marker to decide when a lock ends.
	/// </summary>
	public GameObject Letalo;
		

	
	public virtual void FixedUpdate (){
		Vector3 LetaloPosition = Letalo.transform.position;
		
		// The marker counts as passed once the camera is more than 5 units to its right; this
		// check uses the marker's position before it is moved this step.
		if (Kamera.transform.position.x>transform.position.x+5){
			Destroy();
		}
		
		if (Enemy1Locked == 1){
			transform.position = Enemy1.transform.position;
			Vector3 pos1 = transform.position;
			pos1.z = -70;
			transform.position = pos1; 
			// The lock is released when the plane is within 7 units vertically. For example, an
			// enemy at y 20 and the plane at y 14 differ by 6, which is under 7, so Destroy runs.
			if (Mathf.Abs(LetaloPosition.y - transform.position.y) < 7){
				Destroy();
			}
		}
		
		if (EnemyTruckLocked == 1){
			transform.position = EnemyTruck.transform.position;
			Vector3 pos2 = transform.position;
			pos2.z = -70;
			transform.position = pos2;
			if (Mathf.Abs(LetaloPosition.y - transform.position.y) < 7){
				Destroy();
			}
		}
		
		if (EnemyZeppelinLocked == 1){
			transform.position = EnemyZeppelin.transform.position;
			Vector3 pos3 = transform.position;
			pos3.z = -70;
			transform.position = pos3;
			if (Mathf.Abs(LetaloPosition.y - transform.position.y) < 7){
				Destroy();
			}	
		}
		
		if (EnemyFlakCannonLocked == 1){
			transform.position = EnemyFlakCannon.transform.position;
			Vector3 pos4 = transform.position;
			pos4.z = -70;
			transform.position = pos4;
			// For the flak cannon only, the marker sits 0.5 units above the target's position.
			Vector3 pos5 = transform.position;
			pos5.y = transform.position.y + 0.5f;
			transform.position = pos5;
			if (Mathf.Abs(LetaloPosition.y - transform.position.y) < 7){
				Destroy();
			}	
		}
		
		if (EnemyWhiteTruckLocked == 1){
			transform.position = EnemyWhiteTruck.transform.position;
			Vector3 pos6 = transform.position;
			pos6.z = -70;
			transform.position = pos6;
			if (Mathf.Abs(LetaloPosition.y - transform.position.y) < 7){
				Destroy();
			}	
		}

	}
	
	/// <summary>
	/// The other four Tracking methods follow this same pattern, each with its own rocket target
	/// call and its own flag.
	/// </summary>
	public virtual void TrackingEnemy1 (){
		renderer.enabled = true;
		((RocketScript1) Rocket1.GetComponent(typeof(RocketScript1))).TargetPlaneOn();
		((RocketScript2) Rocket2.GetComponent(typeof(RocketScript2))).TargetPlaneOn();
		Enemy1Locked = 1;
		EnemyTruckLocked = 0;
		EnemyZeppelinLocked = 0;
		EnemyFlakCannonLocked = 0;
		EnemyWhiteTruckLocked = 0;
	}
	
	public virtual void TrackingEnemyTruck (){
		renderer.enabled = true;
		((RocketScript1) Rocket1.GetComponent(typeof(RocketScript1))).TargetTruckOn();
		((RocketScript2) Rocket2.GetComponent(typeof(RocketScript2))).TargetTruckOn();
		EnemyTruckLocked = 1;
		Enemy1Locked = 0;
		EnemyZeppelinLocked = 0;
		EnemyFlakCannonLocked = 0;
		EnemyWhiteTruckLocked = 0;
	}
	
	public virtual void TrackingEnemyZeppelin (){
		renderer.enabled = true;
		((RocketScript1) Rocket1.GetComponent(typeof(RocketScript1))).TargetZeppelinOn();
		((RocketScript2) Rocket2.GetComponent(typeof(RocketScript2))).TargetZeppelinOn();
		EnemyZeppelinLocked = 1;
		EnemyTruckLocked = 0;
		Enemy1Locked = 0;
		EnemyFlakCannonLocked = 0;
		EnemyWhiteTruckLocked = 0;
	}
	
	public virtual void TrackingEnemyFlakCannon (){
		renderer.enabled = true;
		((RocketScript1) Rocket1.GetComponent(typeof(RocketScript1))).TargetFlakCannonOn();
		((RocketScript2) Rocket2.GetComponent(typeof(RocketScript2))).TargetFlakCannonOn();
		EnemyZeppelinLocked = 0;
		EnemyTruckLocked = 0;
		Enemy1Locked = 0;
		EnemyFlakCannonLocked = 1;
		EnemyWhiteTruckLocked = 0;

	}
	
	public virtual void TrackingEnemyWhiteTruck (){
		renderer.enabled = true;
		((RocketScript1) Rocket1.GetComponent(typeof(RocketScript1))).TargetWhiteTruckOn();
		((RocketScript2) Rocket2.GetComponent(typeof(RocketScript2))).TargetWhiteTruckOn();
		EnemyTruckLocked = 0;
		Enemy1Locked = 0;
		EnemyZeppelinLocked = 0;
		EnemyFlakCannonLocked = 0;
		EnemyWhiteTruckLocked = 1;
	}
	
	public virtual void Destroy (){
		((RocketScript1) Rocket1.GetComponent(typeof(RocketScript1))).TargetDestroyed();
		((RocketScript2) Rocket2.GetComponent(typeof(RocketScript2))).TargetDestroyed();
		renderer.enabled = false;
		Enemy1Locked = 0;
		EnemyTruckLocked = 0;
		EnemyZeppelinLocked = 0;
		EnemyFlakCannonLocked = 0;
		// Nothing stays locked after the flags are cleared, so FixedUpdate stops moving the
		// marker. It is also pushed 100 units up and 100 right, away from its last target.
		Vector3 pos = transform.position;
		pos.y = transform.position.y + 100;
		transform.position = pos;
		Vector3 pos2 = transform.position;
		pos2.x = transform.position.x + 100;
		transform.position = pos2;
		EnemyWhiteTruckLocked = 0;
	}

	public virtual void Main (){}
}
