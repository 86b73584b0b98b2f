/*
 * A grass layer sliding left 0.042 per physics step at speed 1.
 */
using UnityEngine;

[System.Serializable]
public class grass1Script : grassScript
{
	public grass1Script()
	{
		rate = 0.042f;
	}
}
