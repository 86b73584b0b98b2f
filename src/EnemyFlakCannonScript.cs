using UnityEngine;

[System.Serializable]
public class EnemyFlakCannonScript : MonoBehaviour
{
	public int stopMoving;
	public int flakTurn;
	
	public virtual void FixedUpdate()
	{
			if (stopMoving == 0 && flakTurn == 1) {
			float temppp = transform.position.x - 0.029f;
			Vector3 ppp = transform.position;
			ppp.x = temppp;
			transform.position = ppp;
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
