/*
 * Moves an enemy plane's steering marker relative to Letalo according to Shutdown: 0 chases, 1
 * falls away, and 2 pulls back behind and above. LetaloShotDown and the restart methods switch
 * between these states. The first time the chase brings Enemy1 within 20 units, Enemy1Script's
 * StartShooting is called.
 */
using UnityEngine;

[System.Serializable]
public class EnemyPlaneDirectionScript : MonoBehaviour
{
	public GameObject letalo;
	public int startLocation;
	public float StartYPosition = 10f;
	public GameObject Enemy1;
	public int Shutdown;
	public int LetaloShotdown;
	public int AimSwitch;
	
	public virtual void FixedUpdate()
	{
		float speed = 0.07f;
		Vector3 letaloTransform = letalo.transform.position;
		Vector3 enemyTransform = Enemy1.transform.position;
		if (Shutdown == 0) {
			if ((letaloTransform.x + 1) <= transform.position.x && (letaloTransform.x + 20) >= enemyTransform.x && LetaloShotdown == 0) {
				// The target y is Letalo's y plus half its gap above Enemy1. For example, Letalo
				// at y 4 and Enemy1 at y 2 give 5. MoveTowards moves at most 0.07 units per step.
				transform.position = Vector3.MoveTowards(transform.position , new Vector3(letaloTransform.x + 0.5f, letaloTransform.y + (letaloTransform.y - enemyTransform.y) / 2, (float)10), speed);
				// AimSwitch makes StartShooting fire once, until Restart clears it.
				if (AimSwitch == 0 && (Vector3.Distance(letaloTransform, enemyTransform) <= 20)) {
					((Enemy1Script) Enemy1.GetComponent(typeof(Enemy1Script))).StartShooting();
					AimSwitch = 1;
				}
			}
			// Once the marker is at or behind Letalo's x + 1, it keeps drifting toward smaller x.
			if ((letaloTransform.x + 1) >= transform.position.x) {
				transform.position = Vector3.MoveTowards(transform.position , new Vector3(transform.position.x - 1, letaloTransform.y + (letaloTransform.y - enemyTransform.y) / 2, (float)10), speed);
			}
		}
		if (Shutdown == 1) {
			// While falling, the marker moves 0.05 left and 0.15 down each fixed step.
			Vector3 position = transform.position;
			position.x = transform.position.x - 0.05f;
			transform.position = position;
			position = transform.position;
			position.y = transform.position.y - 0.15f;
			transform.position = position;
		}
		if (Shutdown == 2) {
			// The marker pulls back until it is 15 units behind and 5 units above Letalo.
			if (transform.position.x >= (letaloTransform.x - 15)) {
				Vector3 position = transform.position;
				position.x = transform.position.x - 0.15f;
				transform.position = position;
			}
			if (transform.position.y <= (letaloTransform.y + 5)) {
				Vector3 position = transform.position;
				position.y = transform.position.y + 0.15f;
				transform.position = position;
			}
		}
	}
	
	public virtual void ShutDown()
	{
		Shutdown = 1;
	}
	
	public virtual void LetaloShotDown()
	{
		// A plane that is already falling stays in state 1.
		if (Shutdown != 1) {
			Shutdown = 2;
		}
		LetaloShotdown = 1;
	}
	
	public virtual void LetaloRestart()
	{
		Shutdown = 0;
		LetaloShotdown = 0;
	}
	
	public virtual void Restart()
	{
		// This skips only the case where Shutdown is 2 and LetaloShotdown is 0.
		if (Shutdown != 2 || LetaloShotdown == 1) {
			Shutdown = 0;
			AimSwitch = 0;
			LetaloShotdown = 0;
		}
	}
}
