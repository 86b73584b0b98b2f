/*
 * While moving is 1, each physics step shifts the object left by rate * speed, so rate 0.05 at
 * speed 2 moves it 0.1 per step. ManualControl starts the motion, StopMoving halts it, and Restart
 * halts it and sets speed back to 1.
 */
using UnityEngine;

[System.Serializable]
public class grassScript : MonoBehaviour
{
	public float rate;
	public float speed;
	public int moving;

	public grassScript()
	{
		rate = 0.05f;
		speed = 1;
	}

	public virtual void FixedUpdate()
	{
		if (moving == 1)
		{
			Vector3 position = transform.position;
			position.x = position.x - rate * speed;
			transform.position = position;
		}
	}

	public virtual void ManualControl()
	{
		moving = 1;
	}

	public virtual void StopMoving()
	{
		moving = 0;
	}

	public virtual void Restart()
	{
		speed = 1;
		moving = 0;
	}

	public virtual void SpeedAdjust(float xSpeed)
	{
		speed = xSpeed;
	}
}
