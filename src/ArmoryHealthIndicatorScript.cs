/*
 * Keeps an armory's health bar in step with its health: ArmoryHealthSet stores the full value,
 * each ArmoryWeapon1Hit shows the bar and sizes it to the share left, and ArmoryDestroyed or
 * ArmoryRestart hide it and reset the health, the first also paying the player through
 * PlayerMoneyScript.
 */
using UnityEngine;

[System.Serializable]
public class ArmoryHealthIndicatorScript : MonoBehaviour
{
	public float ArmoryHealthStart = 0f;
	public float ArmoryHealth = 0f;
	public GameObject PlayerStats;

	public virtual void ArmoryWeapon1Hit(object armoryHealth)
	{
		base.GetComponent<Renderer>().enabled = true;
		ArmoryHealth = System.Convert.ToSingle(armoryHealth);

		// 0.3 is the bar's full width: a start of 100 and a hit leaving 50 give 0.5 * 0.3 = 0.15;
		// before ArmoryHealthSet the start is 0 and the ratio is not finite.
		float HealthPercent = (ArmoryHealth / ArmoryHealthStart) * 0.3f;
		Vector3 TheScale = this.transform.localScale;
		TheScale.x = HealthPercent;
		this.transform.localScale = TheScale;
	}

	public virtual void ArmoryHealthSet(object armoryHealthStart)
	{
		ArmoryHealthStart = System.Convert.ToSingle(armoryHealthStart);
	}

	public virtual void ArmoryDestroyed()
	{
		base.GetComponent<Renderer>().enabled = false;
		ArmoryHealth = ArmoryHealthStart;

		((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyBuildingMoney();
	}

	public virtual void ArmoryRestart()
	{
		base.GetComponent<Renderer>().enabled = false;
		ArmoryHealth = ArmoryHealthStart;
	}
}
