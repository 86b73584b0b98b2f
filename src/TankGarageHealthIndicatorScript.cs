/*
 * Shows a garage's health as a bar whose x scale shrinks from 0.3 at full health.
 * TankGarageHealthSet must supply the starting health before any hit, since the scale divides by
 * it. Destruction and restart hide the bar and refill the stored health, and destruction also
 * credits money through PlayerMoneyScript.
 */
using UnityEngine;


[System.Serializable]
public class TankGarageHealthIndicatorScript : MonoBehaviour {
	public TankGarageHealthIndicatorScript() {
	}
	
	public GameObject TankGarage;
	
	public float TankGarageHealthStart;
	
	public float TankGarageHealth;
	
	public GameObject PlayerStats;
	
	public virtual void TankGarageWeapon1Hit(object tankGarageHealth) {
		renderer.enabled = true;
		TankGarageHealth = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(tankGarageHealth);
		Vector3 scale = transform.localScale;
		// E.g. health 25 of 100 gives x scale 0.075.
		scale.x = (TankGarageHealth / TankGarageHealthStart) * 0.3f;
		transform.localScale = scale;
	}
	
	public virtual void TankGarageHealthSet(object tankGarageHealthStart) {
		TankGarageHealthStart = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(tankGarageHealthStart);
	}
	
	public virtual void TankGarageDestroyed() {
		renderer.enabled = false;
		TankGarageHealth = TankGarageHealthStart;
		((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyBuildingMoney();
	}
	
	public virtual void TankGarageRestart() {
		renderer.enabled = false;
		TankGarageHealth = TankGarageHealthStart;
	}



	
	public virtual void Main() {
	}
}
