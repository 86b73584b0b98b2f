/*
 * Hovering follower without the vertical check: at a 0.01 s repeat it eases 2% toward
 * LetaloTransform plus (xRandom, yRandom), with z fixed at 10.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyZeppelinDirectionScript1 : MonoBehaviour
{
	public Transform LetaloTransform;

	public float xRandom;

	public float yRandom;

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
		// xRandom flips between -1..2 and 2..4, e.g. 3 becomes a value in -1..2; yRandom is always
		// redrawn in -1..1.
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
		yRandom = UnityEngine.Random.Range(-1f, 1f);
	}

	public virtual void Main()
	{
	}
}
