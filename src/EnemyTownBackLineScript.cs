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

	public virtual void FixedUpdate()
	{
		if (NothingMoves == 1)
		{
			float x = transform.position.x - 0.045f;
			Vector3 position = transform.position;
			float num2 = (position.x = x);
			Vector3 vector2 = (transform.position = position);
		}
	}

	public virtual void Selecter()
	{
		if (endOfTown == 0)
		{
			int num = 0;
			int num2 = Switch + 1;
			Switch = num2;
			if (Switch % 4 == 2)
			{
				float x = FuelStorage.transform.position.x + 48f;
				Vector3 position = FuelStorage.transform.position;
				float num3 = (position.x = x);
				Vector3 vector2;
				FuelStorage.transform.position = vector2 = position;
				num = 1;
			}
			if (Switch % 4 == 3)
			{
				float x2 = Airport.transform.position.x + 48f;
				Vector3 position2 = Airport.transform.position;
				float num4 = (position2.x = x2);
				Vector3 vector2;
				Airport.transform.position = vector2 = position2;
				num = 1;
			}
			if (Switch % 4 == 0)
			{
				float x3 = Armory.transform.position.x + 48f;
				Vector3 position3 = Armory.transform.position;
				float num5 = (position3.x = x3);
				Vector3 vector2;
				Armory.transform.position = vector2 = position3;
				num = 1;
			}
			if (num == 0)
			{
				float x4 = TankGarage.transform.position.x + 48f;
				Vector3 position4 = TankGarage.transform.position;
				float num6 = (position4.x = x4);
				Vector3 vector2;
				TankGarage.transform.position = vector2 = position4;
			}
		}
	}

	public virtual void StartMoving()
	{
		NothingMoves = 1;
	}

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
