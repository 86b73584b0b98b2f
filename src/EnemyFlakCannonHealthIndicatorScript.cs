/*
 * A health bar is kept at y = 2 and z = 9 under EnemyFlakCannon's x, with zero rotation. Its width
 * shows current health over starting health. Hit and setup values arrive as boxed numbers.
 * Destruction hides the bar and pays PlayerMoneyScript the starting health.
 */
using UnityEngine;

[System.Serializable]
public class EnemyFlakCannonHealthIndicatorScript : MonoBehaviour
{
	public GameObject EnemyFlakCannon;
	public float EnemyFlakCannonHealthStart = 0;
	public float EnemyFlakCannonHealth = 0;
	public	GameObject PlayerStats;
	
	public virtual void Update()
	{
		Vector3 pos = this.transform.position;
		pos.z = 9;
		this.transform.position = pos;

		Vector3 cannonPosition = EnemyFlakCannon.transform.position;

		pos = this.transform.position;
		pos.y = 2;
		this.transform.position = pos;
		pos = this.transform.position;
		pos.x = cannonPosition.x;
		this.transform.position = pos;
		Quaternion rot = this.transform.rotation;
		rot.eulerAngles = new Vector3(0,0,0);
		this.transform.rotation = rot;

		
	}
	
	//zmanjsanje zdravja topa
	public virtual void EnemyFlakCannonWeapon1Hit(object enemyFlakCannonHealth)
	{
		this.transform.renderer.enabled = true;
		// Convert.ToSingle accepts any boxed numeric type.
		this.EnemyFlakCannonHealth = System.Convert.ToSingle(enemyFlakCannonHealth);
		//Render scale
		Vector3 scale = this.transform.localScale;
		// Full health gives a width of 3. For example, 50 of 200 gives 0.75.
		scale.x = ((this.EnemyFlakCannonHealth/this.EnemyFlakCannonHealthStart)*3);
		this.transform.localScale = scale;
	}
	public virtual void EnemyFlakCannonHealthSet(object enemyFlakCannonHealthStart)
	{
		this.EnemyFlakCannonHealthStart = System.Convert.ToSingle(enemyFlakCannonHealthStart);
	}
	
	public virtual void EnemyFlakCannonDestroyed(){
		this.transform.renderer.enabled = false;
		// Health is refilled before the payout, which is based on starting health, not on the
		// remaining health.
		this.EnemyFlakCannonHealth = this.EnemyFlakCannonHealthStart;
		((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyFlakCannonMoney(EnemyFlakCannonHealthStart);
	}
	
	public virtual void EnemyFlakCannonRestart(){
		this.transform.renderer.enabled = false;
		this.EnemyFlakCannonHealth = this.EnemyFlakCannonHealthStart;
	}
}
