using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyTownFrontLineScript : MonoBehaviour
{
	public float NextMark;

	public GameObject Factory1;

	public GameObject Factory2;

	public GameObject Factory3;

	public int Switch;

	public int NotOther;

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
			NotOther = 0;
			int num = Switch + 1;
			Switch = num;
			if (Switch % 3 == 2)
			{
				float x = Factory2.transform.position.x + 36f;
				Vector3 position = Factory2.transform.position;
				float num2 = (position.x = x);
				Vector3 vector2;
				Factory2.transform.position = vector2 = position;
				NotOther = 1;
			}
			if (Switch % 3 == 0)
			{
				float x2 = Factory3.transform.position.x + 36f;
				Vector3 position2 = Factory3.transform.position;
				float num3 = (position2.x = x2);
				Vector3 vector2;
				Factory3.transform.position = vector2 = position2;
				NotOther = 1;
			}
			if (Switch % 3 == 1)
			{
				float x3 = Factory1.transform.position.x + 36f;
				Vector3 position3 = Factory1.transform.position;
				float num4 = (position3.x = x3);
				Vector3 vector2;
				Factory1.transform.position = vector2 = position3;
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
