/*
 * Places the rocket tracker on the line from Letalo through SecondaryPointer, and spawns rocket
 * explosions whose prefab depends on the upgrade count. RocketAim sets the tracker's position, and
 * EnemyRocketScript reads it as its target. Aiming, ExplosionNr and SpeedUpgrade are state set by
 * the reset, destroyed and upgrade methods.
 */
using UnityEngine;

[System.Serializable]
public class EnemyRocketTrackerScript : MonoBehaviour
{
	public GameObject SecondaryPointer;
	public GameObject Letalo;
	public GameObject EnemyWhiteTruck;
	public Transform explosion;
	public Transform explosion1;
	public Transform explosion2;
	public Transform explosion3;
	public Transform explosion4;
	public Transform explosion5;
	public int ExplosionNr;
	public int Aiming = 3;
	public GameObject RocketTrackerCrosshair;
	public int OnlyOnce;
	public float SpeedUpgrade = 1;
	
	public virtual void Reset()
	{
		Aiming = 3;
	}
	
	public virtual void RocketAim()
	{
		Aiming = 1;
		Vector3 pointer = SecondaryPointer.transform.position;
		Vector3 letalo = Letalo.transform.position;
		float pointerX = letalo.x + 10;
		float pointerY = letalo.y;
		// This extends the Letalo-to-pointer line out to x + 10. For example, Letalo at (0,2) and
		// the pointer at (5,3) give 4.
		float trackerY = ((letalo.y - pointer.y) * (pointerX - letalo.x) - pointerY * (pointer.x - letalo.x)) / (letalo.x - pointer.x);
		// The result is clamped to within 6 units of Letalo's y.
		if (!(trackerY > (letalo.y - 6))) {
			trackerY = letalo.y - 6;
		}
		if (!(trackerY < (letalo.y + 6))) {
			trackerY = letalo.y + 6;
		}
		Vector3 position = transform.position;
		position.y = trackerY;
		transform.position = position;
		position = transform.position;
		position.x = letalo.x + 10;
		transform.position = position;
	}
	
	public virtual void RocketExplosion(Vector3 position)
	{
		Transform blast = explosion;
		if (ExplosionNr == 1) blast = explosion1;
		if (ExplosionNr == 2) blast = explosion2;
		if (ExplosionNr == 3) blast = explosion3;
		if (ExplosionNr == 4) blast = explosion4;
		// ExplosionNr 0 uses explosion, and every value from 5 up uses explosion5.
		if (ExplosionNr >= 5) blast = explosion5;
		Instantiate(blast, position, Quaternion.identity);
	}
	
	public virtual void TruckDestroyed()
	{
		Aiming = 0;
	}
	
	public virtual void Upgrade()
	{
		ExplosionNr++;
	}
	
	public virtual void RestartUpgrade()
	{
		ExplosionNr = 0;
		SpeedUpgrade = 1;
	}
	
	public float RocketRadarLevel;
	public virtual void RocketTrackerLevelSet(object RocketTrackerLevel)
	{
		// Unboxes the value as a float via the Boo runtime.
		RocketRadarLevel = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(RocketTrackerLevel);
	}
}
