/*
 * Scrolls and recycles three factories the same way. While NothingMoves is 1, the object drifts
 * 0.045 units left per physics step. Each Selecter call moves one factory 36 units right in
 * rotation, unless EndOfTown has set endOfTown. StopMoving stops the drift and resets Switch and
 * endOfTown.
 */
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
			Vector3 position = transform.position;
			position.x = transform.position.x - 0.045f;
			transform.position = position;
		}
	}

	public virtual void Selecter()
	{
		if (endOfTown == 0)
		{
			NotOther = 0;
			Switch = Switch + 1;
			// After the increment, Switch % 3 picks the factory: 1 gives Factory1, 2 gives
			// Factory2 and 0 gives Factory3, so calls 1 to 4 move Factory1, Factory2, Factory3,
			// then Factory1.
			if (Switch % 3 == 2)
			{
				Vector3 factory2Position = Factory2.transform.position;
				factory2Position.x = Factory2.transform.position.x + 36f;
				Factory2.transform.position = factory2Position;
				NotOther = 1;
			}
			if (Switch % 3 == 0)
			{
				Vector3 factory3Position = Factory3.transform.position;
				factory3Position.x = Factory3.transform.position.x + 36f;
				Factory3.transform.position = factory3Position;
				NotOther = 1;
			}
			if (Switch % 3 == 1)
			{
				Vector3 factory1Position = Factory1.transform.position;
				factory1Position.x = Factory1.transform.position.x + 36f;
				Factory1.transform.position = factory1Position;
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
