/*
 * Animates a truck's three wheels. StartMoving plays their animations and starts a repeating
 * bounce, whose interval is drawn once between 0.5 and 3 seconds. Each bounce staggers the front,
 * mid and rear wheel bounces and plays the truck's own animation. StopMoving stops the wheel
 * animations and the repeat.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyTruckScript : MonoBehaviour
{
	public Transform wheelFront;

	public Transform wheelMid;

	public Transform wheelRear;

	public virtual void StartMoving()
	{
		((Animation)wheelFront.GetComponent(typeof(Animation))).Play();
		((Animation)wheelMid.GetComponent(typeof(Animation))).Play();
		((Animation)wheelRear.GetComponent(typeof(Animation))).Play();
		// Cancelling first keeps repeated StartMoving calls from stacking several bounce loops.
		CancelInvoke("wheelBounce");
		InvokeRepeating("wheelBounce", 0.1f, UnityEngine.Random.Range(0.5f, 3f));
	}

	public virtual void wheelBounce()
	{
		// The 0, 0.3 and 0.4 second delays make each bounce ripple from front to rear.
		Invoke("frontWheel", 0f);
		Invoke("midWheel", 0.3f);
		Invoke("rearWheel", 0.4f);
		gameObject.animation.Play();
	}

	public virtual void frontWheel()
	{
		((enemyTruckWheelBounce)wheelFront.GetComponent(typeof(enemyTruckWheelBounce))).Bounce();
	}

	public virtual void midWheel()
	{
		((enemyTruckWheelBounce)wheelMid.GetComponent(typeof(enemyTruckWheelBounce))).Bounce();
	}

	public virtual void rearWheel()
	{
		((enemyTruckWheelBounce)wheelRear.GetComponent(typeof(enemyTruckWheelBounce))).Bounce();
	}

	public virtual void StopMoving()
	{
		((Animation)wheelFront.GetComponent(typeof(Animation))).Stop();
		((Animation)wheelMid.GetComponent(typeof(Animation))).Stop();
		((Animation)wheelRear.GetComponent(typeof(Animation))).Stop();
		CancelInvoke("wheelBounce");
	}

	public virtual void Main()
	{
	}
}
