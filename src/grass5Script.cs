/*
 * A grass layer sliding left 0.001 per physics step at speed 1.
 */
using UnityEngine;

[System.Serializable]
public class grass5Script : grassScript
{
	public grass5Script()
	{
		rate = 0.001f;
	}
}
