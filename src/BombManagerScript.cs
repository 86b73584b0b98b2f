/*
 * Keeps the weapon visuals in step with 0/1 flags: the two rockets on their holders, the bomb in
 * the bay, and the fire button, which shows a yellow override sprite while a rocket or bomb
 * reloads. NotOutOfRocket resets the per-flight flags and rearms the bay. RocketRender1 and
 * RocketRender2 show a rocket only until LastRocket or OutOfRocket is called. BombsAway spawns a
 * numbered bomb and empties the bay until BombReady shows it again, and DoorCheck ends a bombing
 * run through PrimaryPointer and PlayerStatsScript.
 */
using UnityEngine;

[System.Serializable]
public class BombManagerScript : MonoBehaviour
{
	public GameObject Rocket1;
	public GameObject Rocket2;
	public UnityEngine.UI.Button RocketButton;
	public Sprite RocketButtonYellow;
	public GameObject Bomb;
	public GameObject BayBomb;
	public GameObject primaryPointer;
	public GameObject PlayerStats;
	public int rocketEnabled;
	public int lastRocket;
	public int outOfRocket;
	public int outOfBomb;
	/// <summary>
	/// Counts dropped bombs; it is incremented before the drop, so the first bomb is numbered 1,
	/// and nothing here resets it.
	/// </summary>
	public int BombNr;
	public float LetaloSpeedUpgrade = 1;

	// Rockets on their holders

	public virtual void RocketEnabled()
	{
		rocketEnabled = 1;
		Rocket1.transform.renderer.enabled = true;
		Rocket2.transform.renderer.enabled = true;
	}

	public virtual void NotOutOfRocket()
	{
		lastRocket = 0;
		outOfRocket = 0;
		outOfBomb = 0;
		// The rockets reappear only if RocketEnabled has set rocketEnabled, which this method
		// leaves unchanged.
		Rocket1.transform.renderer.enabled = rocketEnabled == 1;
		Rocket2.transform.renderer.enabled = rocketEnabled == 1;
		BombReady();
	}

	public virtual void LastRocket()
	{
		lastRocket = 1;
	}

	public virtual void OutOfRocket()
	{
		outOfRocket = 1;
	}

	public virtual void RocketRender1()
	{
		Rocket1.transform.renderer.enabled = lastRocket == 0 && outOfRocket == 0;
	}

	public virtual void RocketRender2()
	{
		Rocket2.transform.renderer.enabled = lastRocket == 0 && outOfRocket == 0;
	}

	// The fire button turns yellow while rocket or bomb reloads

	public virtual void RocketAway()
	{
		RocketButton.GetComponent<UnityEngine.UI.Image>().overrideSprite = RocketButtonYellow;
	}

	public virtual void RocketReady()
	{
		RocketButton.GetComponent<UnityEngine.UI.Image>().overrideSprite = null;
	}

	// Bombs

	public virtual void LetaloSpeedLevelSet(float LetaloSpeedLevel)
	{
		// A level of 1.2 makes BombsAway launch bombs at 2.5 * 1.2 = 3 along x.
		LetaloSpeedUpgrade = LetaloSpeedLevel;
	}

	public virtual void BombsAway()
	{
		BombNr++;
		BayBomb.transform.renderer.enabled = false;
		GameObject bomb = (GameObject)Instantiate(Bomb, BayBomb.transform.position, Quaternion.identity);
		// The plane moves 0.05 * its speed level every 0.02 s step (LetaloScript halves its 0.1 step)
		bomb.GetComponent<Rigidbody>().velocity = new Vector3(2.5f * LetaloSpeedUpgrade, 0, 0);
		((BombScript)bomb.GetComponent(typeof(BombScript))).BombNumber(BombNr);
		RocketButton.GetComponent<UnityEngine.UI.Image>().overrideSprite = RocketButtonYellow;
	}

	public virtual void BombReady()
	{
		// Reads the bought flag from PlayerUpgradeStatsScript on each call, so the bay bomb shows
		// only after purchase and while bombs remain.
		BayBomb.transform.renderer.enabled = outOfBomb == 0 && PlayerStats.GetComponent<PlayerUpgradeStatsScript>().bombSystemBought == 1;
		RocketButton.GetComponent<UnityEngine.UI.Image>().overrideSprite = null;
	}

	public virtual void OutOfBomb()
	{
		outOfBomb = 1;
		BayBomb.transform.renderer.enabled = false;
	}

	// Bomb door

	public virtual void DoorCheck()
	{
		// With no bombing run in progress this does nothing, so a call with the door already shut
		// has no effect.
		if (((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).bombingInProgress == 1)
		{
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).BombingNotInProgress();
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).BombDoorClosed();
		}
	}

	public virtual void OutOfFuel()
	{
		DoorCheck();
	}
}
