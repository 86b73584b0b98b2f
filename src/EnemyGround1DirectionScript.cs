/*
 * Moves an aim marker toward a randomly offset point near Letalo, and starts or stops the truck
 * turret based on distances. StartLearping runs every 0.01 s and CheckDistance every 0.5 s. While
 * the turret is engaged, RandomShooting rerolls the offsets once a second. StartCheckingDistance
 * places the marker back beside the truck and slows the lerp, which HorizontalView then ramps back
 * up.
 */
using UnityEngine;

[System.Serializable]
public class EnemyGround1DirectionScript : MonoBehaviour
{
	public Transform EnemyTruck;
	public Transform LetaloTransform;
	public float xRandom;
	public float yRandom;
	public float distancePlane;
	public float distanceAim;
	public GameObject EnemyTruckTurret;
	public int horizontalView;
	public float slerpSpeed;
	public int Switch;
	
	public EnemyGround1DirectionScript()
	{
		xRandom = 3;
		yRandom = 1;
		slerpSpeed = 0.02f;
	}
	
	public virtual void Start()
	{
		InvokeRepeating("StartLearping", (float)0, 0.01f);
		InvokeRepeating("CheckDistance", (float)0, 0.5f);
	}
	
	public virtual void StartLearping()
	{
		Vector3 LetaloPosition = LetaloTransform.transform.position;
		// A slerpSpeed of 0.02 closes 2% of the remaining gap on each call.
		transform.position = Vector3.Lerp(transform.position , new Vector3(LetaloPosition.x + xRandom, LetaloPosition.y + yRandom, (float)10), slerpSpeed);
	}
	
	public virtual void RandomShooting()
	{
		Vector3 PlanePos = LetaloTransform.transform.position;
		Vector3 EnemyTruckPos = EnemyTruck.transform.position;
		distancePlane = Vector3.Distance(PlanePos, EnemyTruckPos);
		// Offsets grow with the truck-to-plane distance d. For d = 10, xRandom falls in [1.2, 3.2)
		// and yRandom in [-0.5, 0.5).
		xRandom = Random.Range((((distancePlane * distancePlane) / 250 * 3) + 0), (((distancePlane * distancePlane) / 250 * 3) + 2));
		yRandom = Random.Range(((distancePlane / 20) + -1), ((distancePlane / 20) + 0));
	}
	
	public virtual void CheckDistance()
	{
		Vector3 PlanePosition = LetaloTransform.transform.position;
		Vector3 EnemyTruckPos = EnemyTruck.transform.position;
		distancePlane = Vector3.Distance(PlanePosition, EnemyTruckPos);
		distanceAim = Vector3.Distance(transform.position, PlanePosition);
		// Switch latches, so StartShooting and the restart of RandomShooting happen once per
		// engagement.
		if (((distanceAim <= 7) && (distancePlane <= 14)) && ((EnemyTruckPos.x - PlanePosition.x) <= 14) && (Switch == 0) && (PlanePosition.y <= 10)) {
			((GroundEnemy1TurretScript) EnemyTruckTurret.GetComponent(typeof(GroundEnemy1TurretScript))).StartShooting();
			CancelInvoke("RandomShooting");
			InvokeRepeating("RandomShooting", (float)0, (float)1);
			Switch = 1;
		}
		// Only range or height releases the latch; a large x gap alone does not.
		if ((distancePlane > 14) || (PlanePosition.y > 10)) {
			Switch = 0;
			((GroundEnemy1TurretScript) EnemyTruckTurret.GetComponent(typeof(GroundEnemy1TurretScript))).StopShooting();
		}
	}
	
	public virtual void StartCheckingDistance()
	{
		horizontalView = 0;
		transform.position = EnemyTruck.transform.position;
		Vector3 position = transform.position;
		position.x = transform.position.x + 2;
		transform.position = position;
		position = transform.position;
		position.y = transform.position.y + 2;
		transform.position = position;
		position = transform.position;
		position.z = 13;
		transform.position = position;
		InvokeRepeating("CheckDistance", (float)0, 0.5f);
		CancelInvoke("StartLearping");
		slerpSpeed = 0.005f;
		// Lerping resumes after 4 s at the slower 0.005. HorizontalView starts ramping it back 1 s
		// later.
		InvokeRepeating("StartLearping", (float)4, 0.01f);
		Invoke("HorizontalView", (float)5);
	}
	
	public virtual void StopCheckingDistance()
	{
		CancelInvoke("CheckDistance");
	}
	
	public virtual void HorizontalView()
	{
		horizontalView = 1;
		InvokeRepeating("slerpSpeedAdjust", (float)0, 0.1f);
	}
	
	public virtual void slerpSpeedAdjust()
	{
		slerpSpeed += 0.0005f;
		// Starting from 0.005 and adding 0.0005 every 0.1 s, it takes about 30 steps, roughly 3 s,
		// to reach 0.02.
		if (!(slerpSpeed < 0.02f)) {
			CancelInvoke("slerpSpeedAdjust");
		}
	}
}
