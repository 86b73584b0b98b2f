/*
 * A grass layer sliding left 0.01 per physics step at speed 1.
 */
using UnityEngine;

[System.Serializable]
public class grass4Script : grassScript
{
	public grass4Script()
	{
		rate = 0.01f;
	}
}
