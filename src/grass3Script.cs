/*
 * A grass layer sliding left 0.02 per physics step at speed 1.
 */
using UnityEngine;

[System.Serializable]
public class grass3Script : grassScript
{
	public grass3Script()
	{
		rate = 0.02f;
	}
}
