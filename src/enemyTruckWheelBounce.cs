/*
 * Bounces this transform up and down once, in steps of 0.01 per physics step. Bounce arms the
 * effect, and FixedUpdate raises the object to 0.85, drops it to 0.76, brings it back to 0.8 and
 * then disarms. topReached and bottomReached record the phase, so calling Bounce during a bounce
 * only re-sets the arm flag and the current phase carries on.
 */
using System;
using UnityEngine;

[Serializable]
public class enemyTruckWheelBounce : MonoBehaviour
{
    public int startBouncing;
    public int topReached;
    public int bottomReached;

    public virtual void Bounce()
    {
        startBouncing = 1;
    }

    public virtual void FixedUpdate()
    {
        if (startBouncing == 1)
        {
            if (topReached == 0 && bottomReached == 0)
            {
                // Both checks run in the same step, so the phase flips in the step that crosses
                // 0.85. The move itself can overshoot by up to 0.01.
                if ((transform.position.y) <= 0.85f)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y + 0.01f, transform.position.z);
                }

                if ((transform.position.y) >= 0.85f)
                {
                    topReached = 1;
                }
            }

            // This is not an else. The step that sets topReached also runs this block, and moves
            // the object down 0.01 at once.
            if (topReached == 1)
            {
                if ((transform.position.y) >= 0.76f)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y - 0.01f, transform.position.z);
                }

                if ((transform.position.y) <= 0.76f)
                {
                    topReached = 0;
                    bottomReached = 1;
                }
            }

            // In the same way, the step that sets bottomReached moves the object straight back up
            // 0.01.
            if (bottomReached == 1)
            {
                if ((transform.position.y) <= 0.8f)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y + 0.01f, transform.position.z);
                }

                if ((transform.position.y) >= 0.8f)
                {
                    startBouncing = 0;
                    bottomReached = 0;
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
