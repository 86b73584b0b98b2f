/*
 * Slides the object left by 0.05 units each physics step while startMoving is 1. StartMoving and
 * StopMoving toggle that flag.
 */
using UnityEngine;

[System.Serializable]
public class EnemyCityFlakCannonScript : MonoBehaviour
{
	public int startMoving = 0;
	public int flakTurn = 0;

	public virtual void FixedUpdate()
	{
		if(startMoving == 1){
			Vector3 pos = this.transform.position;
			pos.x = this.transform.position.x - 0.05f;
			this.transform.position = pos;
		}
	}

	public virtual void StartMoving(){
		startMoving = 1;
	}
	public virtual void StopMoving(){
		startMoving = 0;
	}
}
