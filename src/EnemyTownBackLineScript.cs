/*
 * Scrolls a row of four back-line town buildings to the left and recycles them. Each Selecter call
 * pushes one building 48 units further right, in a fixed rotation, so the row keeps repeating as
 * it scrolls. StartMoving and StopMoving turn the scrolling on and off, and EndOfTown freezes
 * recycling until StopMoving clears it.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyTownBackLineScript : MonoBehaviour
{
	public float NextMark;

	public GameObject Airport;

	public GameObject TankGarage;

	public GameObject FuelStorage;

	public GameObject Armory;

	public int Switch;

	public GameObject MainCamera;

	public int NothingMoves;

	public int endOfTown;

	/// <summary>
	/// While NothingMoves is 1 (set by StartMoving), the whole object slides 0.045 units left per
	/// physics step.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if (NothingMoves == 1)
		{
			Vector3 position = transform.position;
			position.x = transform.position.x - 0.045f;
			transform.position = position;
		}
	}

	public virtual void Selecter()
	{
		if (endOfTown == 0)
		{
			int buildingMoved = 0;
			Switch = Switch + 1;
			// Switch counts the calls: for Switch 1, 2, 3, 4, 5 the moved building is TankGarage,
			// FuelStorage, Airport, Armory, then TankGarage again.
			if (Switch % 4 == 2)
			{
				Vector3 fuelStoragePosition = FuelStorage.transform.position;
				fuelStoragePosition.x = FuelStorage.transform.position.x + 48f;
				FuelStorage.transform.position = fuelStoragePosition;
				buildingMoved = 1;
			}
			if (Switch % 4 == 3)
			{
				Vector3 airportPosition = Airport.transform.position;
				airportPosition.x = Airport.transform.position.x + 48f;
				Airport.transform.position = airportPosition;
				buildingMoved = 1;
			}
			if (Switch % 4 == 0)
			{
				Vector3 armoryPosition = Armory.transform.position;
				armoryPosition.x = Armory.transform.position.x + 48f;
				Armory.transform.position = armoryPosition;
				buildingMoved = 1;
			}
			if (buildingMoved == 0)
			{
				Vector3 tankGaragePosition = TankGarage.transform.position;
				tankGaragePosition.x = TankGarage.transform.position.x + 48f;
				TankGarage.transform.position = tankGaragePosition;
			}
		}
	}

	public virtual void StartMoving()
	{
		NothingMoves = 1;
	}

	/// <summary>
	/// Resetting Switch to 0 makes the next Selecter restart the rotation at TankGarage.
	/// </summary>
	public virtual void StopMoving()
	{
		NothingMoves = 0;
		Switch = 0;
		endOfTown = 0;
	}

	public virtual void EndOfTown()
	{
		endOfTown = 1;
	}

	public virtual void Main()
	{
	}
}
