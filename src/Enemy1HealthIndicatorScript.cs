/*
 * Shows a health bar that follows the tracked enemy and stays unrotated. Its x scale gives the
 * fraction of health remaining. Hits show the bar and rescale it, while destruction hides it,
 * resets it and pays the player.
 */
using UnityEngine;

[System.Serializable]
public class Enemy1HealthIndicatorScript : MonoBehaviour
{
	
	
	public GameObject Enemy1;
	public float Enemy1HealthStart;
	public float Enemy1Health;
	public GameObject PlayerStats;

	
	// Update is called once per frame
	public virtual void Update (){
		// Every frame the bar is pinned at z 9, half a unit above the enemy, at the enemy's x,
		// with zero rotation.
		var ZPos = 9;
		Vector3 pos = transform.position;
		pos.z = ZPos;
		transform.position = pos;

		Vector3 enemy1Position = Enemy1.transform.position;
		var YIndicatorPos = enemy1Position.y + 0.5f;
		Vector3 pos2 = transform.position;
		pos2.y = YIndicatorPos;
		transform.position = pos2;

		var XIndicatorPos = enemy1Position.x;
		Vector3 pos3 = transform.position;
		pos3.x = XIndicatorPos;
		transform.position = pos3;

		Vector3 euler = new Vector3(0, 0, 0);
		Quaternion rot = transform.rotation;
		rot.eulerAngles = euler; 
		transform.rotation = rot;
	}
	
	public virtual void EnemyPlaneHealthSet (object EnemyPlane1HealthStart){
		Enemy1HealthStart = System.Convert.ToSingle(EnemyPlane1HealthStart);
	}
	
	
	public virtual void Enemy1Weapon1Hit (float EnemyPlane1Health){
		renderer.enabled = true;
		Enemy1Health= EnemyPlane1Health;
		// A full-health bar is 0.5 wide. For example, 30 health left out of a start of 60 gives a
		// width of 0.25. Enemy1HealthStart, set through EnemyPlaneHealthSet, is the divisor here.
		var ScaleXHealth = (Enemy1Health / Enemy1HealthStart) * 0.5f;
		Vector3 pos = transform.localScale;
		pos.x = ScaleXHealth;
		transform.localScale = pos;
	}
	
	public virtual void Enemy1Destroyed (){
		renderer.enabled = false;
		Enemy1Health = Enemy1HealthStart;
		Vector3 euler = new Vector3(0, 0, 0);
		Quaternion rot = transform.rotation;
		rot.eulerAngles = euler; 
		transform.rotation = rot;
		transform.localPosition = new Vector3 (3, 0, 0);
		((PlayerMoneyScript) PlayerStats.GetComponent(typeof(PlayerMoneyScript))).Enemy1Money(Enemy1HealthStart);

	}
	
	public virtual void Enemy1Restart (){
		renderer.enabled = false;
		Enemy1Health = Enemy1HealthStart;
		Vector3 euler = new Vector3(0, 0, 0);
		Quaternion rot = transform.rotation;
		rot.eulerAngles = euler; 
		transform.rotation = rot;
		transform.localPosition = new Vector3 (3, 0, 0);
	}

	public virtual void Main (){}
}
