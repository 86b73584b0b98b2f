/*
 * A grass layer sliding left 0.032 per physics step at speed 1.
 */
using UnityEngine;

[System.Serializable]
public class grass2Script : grassScript
{
	public grass2Script()
	{
		rate = 0.032f;
	}
}
