/*
 * Shows an airport's health bar by scaling the bar's x size to the share of health left and
 * toggling its renderer. AirportHealthSet must run before any hit, because each hit divides by the
 * starting health.
 */
using UnityEngine;
#pragma warning disable 219

[System.Serializable]
public class AirportHealthIndicatorScript : MonoBehaviour
{
	public GameObject Airport;
	public float AirportHealthStart= 0f;
	public float AirportHealth= 0f;
	public GameObject PlayerStats;

	public AirportHealthIndicatorScript()
	{
	}

	public virtual void AirportWeapon1Hit(object airportHealth)
	{
		base.GetComponent<Renderer>().enabled = true;
		AirportHealth = System.Convert.ToSingle(airportHealth);

		// The share of health left is scaled to at most 0.3, so with 100 starting health, 50 left
		// gives 0.15.
		float HealthPercent= (AirportHealth / AirportHealthStart) * 0.3f;
		Vector3 TheScale= this.transform.localScale;

		

		TheScale.x = HealthPercent;

		this.transform.localScale= TheScale;


	}

	public virtual void AirportHealthSet(object airportHealthStart)
	{

		AirportHealthStart= System.Convert.ToSingle(airportHealthStart);

	}

	public virtual void AirportDestroyed()
	{

		// Hides the bar and resets health to the starting value, then pays the destroyed-building
		// reward through the PlayerMoneyScript on PlayerStats.
		base.GetComponent<Renderer>().enabled = false;
		AirportHealth= AirportHealthStart;

		((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyBuildingMoney();
	}

	public virtual void AirportRestart()
	{
		base.GetComponent<Renderer>().enabled = false;
		AirportHealth = AirportHealthStart;

	
	}

	public virtual void Main()
	{
	}

}
