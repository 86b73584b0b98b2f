/*
 * Each physics step while aktiven is 0, this object's x follows Letalo. Shot then sets its y to
 * Letalo's last sampled y and its z to 10, and stores the result as TargetPosition. Aktiven and
 * Neaktiven set that 0/1 flag, and Neaktiven also hides the RocketTracker renderer. Shot shows the
 * renderer only after ZeppelinRocketTrackerBought has set the purchase flag.
 */
using System;
using UnityEngine;

[Serializable]
public class ZeppelinRocketTrackerScript : MonoBehaviour
{
    public GameObject Letalo;
    public GameObject SecondaryPointer;
    public GameObject Rocket1;
    public GameObject Rocket2;
    public Vector3 TargetPosition;
    public Vector3 LetaloPosition;
    /// <summary>
    /// Starts at 1, so nothing moves until Aktiven sets it to 0.
    /// </summary>
    public int aktiven = 1;
    public GameObject RocketTracker;
    public int rocketTrackerBought;

    public virtual void FixedUpdate()
    {
        if (aktiven == 0)
        {
            LetaloPosition = Letalo.transform.position;
            transform.position = new Vector3(LetaloPosition.x, transform.position.y, transform.position.z);
        }
    }

    public virtual void Shot()
    {
        if (aktiven == 0)
        {
            if (rocketTrackerBought == 1)
            {
                RocketTracker.transform.GetComponent<Renderer>().enabled = true;
            }

            // The y comes from the LetaloPosition saved by the last active FixedUpdate. If no such
            // step has run yet, it is still the default zero vector.
            transform.position = new Vector3(transform.position.x, LetaloPosition.y, transform.position.z);
            transform.position = new Vector3(transform.position.x, transform.position.y, 10);
            TargetPosition = transform.position;
        }
    }

    public virtual void Aktiven()
    {
        aktiven = 0;
    }

    public virtual void Neaktiven()
    {
        aktiven = 1;
        RocketTracker.transform.GetComponent<Renderer>().enabled = false;
    }

    public virtual void ZeppelinRocketTrackerBought()
    {
        rocketTrackerBought = 1;
    }

    public virtual void Main()
    {
    }
}
