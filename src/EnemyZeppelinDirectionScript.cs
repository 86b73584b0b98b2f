/*
 * Keeps an object hovering near LetaloTransform at a changing offset. At a 0.01 s repeat it moves
 * 2% of the way toward Letalo's position plus (xRandom, yRandom), with z fixed at 10, and
 * RandomShooting re-rolls that offset.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyZeppelinDirectionScript : MonoBehaviour
{
	public Transform LetaloTransform;

	public Transform zeppelinPosition;

	public float xRandom;

	public float yRandom;

	public int closeToPlane;

	public virtual void Start()
	{
		InvokeRepeating("StartLearping", 0.1f, 0.01f);
	}

	public virtual void StartLearping()
	{
		transform.position = Vector3.Lerp(transform.position, new Vector3(LetaloTransform.transform.position.x + xRandom, LetaloTransform.transform.position.y + yRandom, 10f), 0.02f);
	}

	public virtual void RandomShooting()
	{
		int xRandomChanged = 0;
		int yRandomChanged = 0;
		closeToPlane = 0;
		// xRandom alternates sides: above 2 it is re-rolled in -1..2, otherwise in 2..4.
		// xRandomChanged stops the second test from re-rolling a value the first test just set.
		if (!(xRandom <= 2f))
		{
			xRandom = UnityEngine.Random.Range(-1f, 2f);
			xRandomChanged = 1;
		}
		if (!(xRandom > 2f))
		{
			if (xRandomChanged == 0)
			{
				xRandom = UnityEngine.Random.Range(2f, 4f);
			}
		}
		// Within 4 units vertically of zeppelinPosition, yRandom alternates between -2..0 and 0..2
		// the same way; farther away it is drawn from -1..1.
		if (!(Mathf.Abs(LetaloTransform.transform.position.y - zeppelinPosition.transform.position.y) > 4f))
		{
			if (!(yRandom <= 0f))
			{
				yRandom = UnityEngine.Random.Range(-2f, 0f);
				yRandomChanged = 1;
			}
			if (!(yRandom > 0f))
			{
				if (yRandomChanged == 0)
				{
					yRandom = UnityEngine.Random.Range(0f, 2f);
				}
			}
			closeToPlane = 1;
		}
		if (closeToPlane == 0)
		{
			yRandom = UnityEngine.Random.Range(-1f, 1f);
		}
	}

	public virtual void Main()
	{
	}
}
