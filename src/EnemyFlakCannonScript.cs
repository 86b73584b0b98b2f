/*
 * Slides the object left by 0.029 units each fixed step, only after FlakTurn has been called and
 * until StopMoving. StartMoving clears both flags, so motion waits for another FlakTurn.
 */
using UnityEngine;

[System.Serializable]
public class EnemyFlakCannonScript : MonoBehaviour
{
	public int stopMoving;
	public int flakTurn;
	
	public virtual void FixedUpdate()
	{
			if (stopMoving == 0 && flakTurn == 1) {
			Vector3 position = transform.position;
			position.x = transform.position.x - 0.029f;
			transform.position = position;
		}
	}
	
	public virtual void StopMoving()
	{
		stopMoving = 1;
		flakTurn = 0;
	}
	
	public virtual void StartMoving()
	{
		stopMoving = 0;
		flakTurn = 0;
	}
	
	public virtual void FlakTurn()
	{
		flakTurn = 1;
	}
}
