/*
 * Tracks which menu screen is current through int flags that are each 0 or 1, and switches
 * canvases on and off to match. The *Enabled setters activate a canvas, set its flag and clear
 * most of the others. Back reads those flags to decide whether to return to the start screen,
 * carry out a self-destruct or quit. The upgrade methods show one sub-panel at a time, and
 * rocketsBought and bombsBought choose between the bought panel and the main panel. SelfDestruct
 * is a separate 0/1/2 state that Back consumes.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CanvasControlScript : MonoBehaviour
{
	public GameObject PlayerStats;

	public int rocketsBought;

	public int bombsBought;

	public GameObject CanvasGameplay;

	public GameObject CanvasPlaneDestroyed;

	public GameObject CanvasUpgrade;

	public GameObject CanvasUpgradePlane;

	public GameObject CanvasUpgradeMachinegun;

	public GameObject CanvasUpgradeRockets;

	public GameObject CanvasUpgradeRocketsMain;

	public GameObject CanvasUpgradeBombs;

	public GameObject CanvasUpgradeBombsMain;

	public GameObject CanvasStats;

	public GameObject CanvasStart;

	public GameObject CanvasStartMenu;

	public int SelfDestruct;

	public int UpgradeSet;

	public int InfoSet;

	public int InstructionsSet;

	public int OptionsSet;

	public int PlaneDestroyedSet;

	public int GamePlaySet;

	public int RewardVideoSet;

	public GameObject AnimationControl;

	public GameObject weapon1;

	/// <summary>
	/// This setter and the two after it only change flags; they activate no canvas.
	/// </summary>
	public virtual void CanvasInfoEnabled()
	{
		InfoSet = 1;
		UpgradeSet = 0;
		OptionsSet = 0;
		PlaneDestroyedSet = 0;
		GamePlaySet = 0;
		InstructionsSet = 0;
		RewardVideoSet = 0;
	}

	public virtual void CanvasInstructionsEnabled()
	{
		InstructionsSet = 1;
		UpgradeSet = 0;
		OptionsSet = 0;
		PlaneDestroyedSet = 0;
		GamePlaySet = 0;
		InfoSet = 0;
		RewardVideoSet = 0;
	}

	public virtual void CanvasOptionsEnabled()
	{
		InstructionsSet = 0;
		UpgradeSet = 0;
		OptionsSet = 1;
		PlaneDestroyedSet = 0;
		GamePlaySet = 0;
		InfoSet = 0;
		RewardVideoSet = 0;
	}

	public virtual void CanvasStartEnabled()
	{
		CanvasStart.SetActive(true);
	}

	public virtual void CanvasStartDisabled()
	{
		CanvasStart.SetActive(false);
	}

	/// <summary>
	/// This clears every screen flag, so a Back press on the start menu finds them all at 0 and
	/// quits the application.
	/// </summary>
	public virtual void CanvasStartMenuEnabled()
	{
		CanvasStartMenu.SetActive(true);
		UpgradeSet = 0;
		OptionsSet = 0;
		PlaneDestroyedSet = 0;
		GamePlaySet = 0;
		InstructionsSet = 0;
		InfoSet = 0;
		RewardVideoSet = 0;
	}

	public virtual void CanvasStartMenuDisabled()
	{
		CanvasStartMenu.SetActive(false);
	}

	/// <summary>
	/// SelfDestruct is reset to 0 here, so any pending self-destruct request is dropped when
	/// gameplay starts.
	/// </summary>
	public virtual void CanvasGameplayEnabled()
	{
		CanvasGameplay.SetActive(true);
		UpgradeSet = 0;
		OptionsSet = 0;
		PlaneDestroyedSet = 0;
		GamePlaySet = 1;
		SelfDestruct = 0;
		InstructionsSet = 0;
		RewardVideoSet = 0;
	}

	/// <summary>
	/// InfoSet is left as it was. Back uses RewardVideoSet to route to RewardVideoReturn.
	/// </summary>
	public virtual void RewardVideoWatched()
	{
		RewardVideoSet = 1;
		UpgradeSet = 0;
		OptionsSet = 0;
		PlaneDestroyedSet = 0;
		GamePlaySet = 0;
		SelfDestruct = 0;
		InstructionsSet = 0;
	}

	public virtual void CanvasGameplayDisabled()
	{
		CanvasGameplay.SetActive(false);
	}

	public virtual void CanvasPlaneDestroyedDisabled()
	{
		CanvasPlaneDestroyed.SetActive(false);
	}

	/// <summary>
	/// InstructionsSet and InfoSet are left as they were.
	/// </summary>
	public virtual void CanvasPlaneDestroyedEnabled()
	{
		CanvasPlaneDestroyed.SetActive(true);
		UpgradeSet = 0;
		OptionsSet = 0;
		PlaneDestroyedSet = 1;
		GamePlaySet = 0;
		SelfDestruct = 0;
		RewardVideoSet = 0;
	}

	/// <summary>
	/// For SelfDestruct, 1 means requested, and Back acts on it only while GamePlaySet is 1. 2
	/// means handled or declined, and 0 is set by the screen setters.
	/// </summary>
	public virtual void selfDestruct()
	{
		SelfDestruct = 1;
	}

	public virtual void NoselfDestruct()
	{
		SelfDestruct = 2;
	}

	public virtual void CanvasUpgradeDisabled()
	{
		CanvasUpgrade.SetActive(false);
	}

	/// <summary>
	/// This shows CanvasStats with every sub-panel hidden. InfoSet, InstructionsSet and
	/// RewardVideoSet keep their values.
	/// </summary>
	public virtual void CanvasUpgradeEnabled()
	{
		CanvasUpgrade.SetActive(true);
		CanvasUpgradeAllDisabled();
		UpgradeSet = 1;
		OptionsSet = 0;
		PlaneDestroyedSet = 0;
		GamePlaySet = 0;
		SelfDestruct = 0;
	}

	public virtual void CanvasUpgradePlaneEnabled()
	{
		CanvasUpgradePlane.SetActive(true);
		CanvasUpgradeMachinegun.SetActive(false);
		CanvasUpgradeRockets.SetActive(false);
		CanvasUpgradeRocketsMain.SetActive(false);
		CanvasUpgradeBombs.SetActive(false);
		CanvasUpgradeBombsMain.SetActive(false);
		CanvasStats.SetActive(false);
	}

	public virtual void CanvasUpgradeMachinegunEnabled()
	{
		CanvasUpgradePlane.SetActive(false);
		CanvasUpgradeMachinegun.SetActive(true);
		CanvasUpgradeRockets.SetActive(false);
		CanvasUpgradeRocketsMain.SetActive(false);
		CanvasUpgradeBombs.SetActive(false);
		CanvasUpgradeBombsMain.SetActive(false);
		CanvasStats.SetActive(false);
	}

	/// <summary>
	/// This marks rockets as bought and redraws the rocket panel at once, so the bought panel
	/// replaces the main one.
	/// </summary>
	public virtual void RocketsBought()
	{
		rocketsBought = 1;
		CanvasUpgradeRocketsEnabled();
	}

	/// <summary>
	/// Only the values 0 and 1 are handled. Any other rocketsBought value leaves both rocket panels
	/// in their previous state.
	/// </summary>
	public virtual void CanvasUpgradeRocketsEnabled()
	{
		CanvasUpgradePlane.SetActive(false);
		CanvasUpgradeMachinegun.SetActive(false);
		if (rocketsBought == 1)
		{
			CanvasUpgradeRockets.SetActive(true);
			CanvasUpgradeRocketsMain.SetActive(false);
		}
		if (rocketsBought == 0)
		{
			CanvasUpgradeRocketsMain.SetActive(true);
			CanvasUpgradeRockets.SetActive(false);
		}
		CanvasUpgradeBombs.SetActive(false);
		CanvasUpgradeBombsMain.SetActive(false);
		CanvasStats.SetActive(false);
	}

	/// <summary>
	/// Unlike RocketsBought, this only sets the flag. The bomb panels change on the next
	/// CanvasUpgradeBombsEnabled call.
	/// </summary>
	public virtual void BombsBought()
	{
		bombsBought = 1;
	}

	public virtual void CanvasUpgradeBombsEnabled()
	{
		CanvasUpgradePlane.SetActive(false);
		CanvasUpgradeMachinegun.SetActive(false);
		CanvasUpgradeRockets.SetActive(false);
		CanvasUpgradeRocketsMain.SetActive(false);
		if (bombsBought == 1)
		{
			CanvasUpgradeBombs.SetActive(true);
			CanvasUpgradeBombsMain.SetActive(false);
		}
		if (bombsBought == 0)
		{
			CanvasUpgradeBombsMain.SetActive(true);
			CanvasUpgradeBombs.SetActive(false);
		}
		CanvasStats.SetActive(false);
	}

	/// <summary>
	/// This hides every upgrade sub-panel and shows CanvasStats in their place.
	/// </summary>
	public virtual void CanvasUpgradeAllDisabled()
	{
		CanvasStats.SetActive(true);
		CanvasUpgradePlane.SetActive(false);
		CanvasUpgradeMachinegun.SetActive(false);
		CanvasUpgradeRockets.SetActive(false);
		CanvasUpgradeRocketsMain.SetActive(false);
		CanvasUpgradeBombs.SetActive(false);
		CanvasUpgradeBombsMain.SetActive(false);
	}

	public virtual void Exit()
	{
		Application.Quit();
	}

	/// <summary>
	/// The checks run in order. The plane-destroyed screen returns to the start screen and stops; a
	/// pending self-destruct during gameplay shoots the plane down; and with no flag set, the
	/// application quits.
	/// </summary>
	public virtual void Back()
	{
		if (PlaneDestroyedSet == 1)
		{
			CanvasPlaneDestroyedDisabled();
			CanvasStartEnabled();
			CanvasStartMenuEnabled();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).StartScreenSequenceSecond();
			return;
		}
		// Setting SelfDestruct to 2 keeps a second Back press from calling ShotDown and the
		// explosion sound again.
		if (GamePlaySet == 1 && SelfDestruct == 1)
		{
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).ShotDown();
			((Weapon1)weapon1.GetComponent(typeof(Weapon1))).RocketExplosionSound();
			SelfDestruct = 2;
		}
		// Application.Quit does not end this method, but with all flags at 0 none of the branches
		// below runs.
		if (UpgradeSet == 0 && OptionsSet == 0 && PlaneDestroyedSet == 0 && GamePlaySet == 0 && InstructionsSet == 0 && InfoSet == 0 && RewardVideoSet == 0)
		{
			Application.Quit();
		}
		// Each return branch calls CanvasStartMenuEnabled, which clears every flag, so later
		// branches in the same call see 0 and at most one of them runs. For example, with InfoSet
		// and RewardVideoSet both 1, only the InfoSet branch runs.
		if (UpgradeSet == 1)
		{
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).InstructionsToStart();
			CanvasUpgradeDisabled();
			CanvasStartEnabled();
			CanvasStartMenuEnabled();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).StartScreenSequenceSecond();
		}
		if (InfoSet == 1)
		{
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).InfoToStart();
			CanvasUpgradeDisabled();
			CanvasStartEnabled();
			CanvasStartMenuEnabled();
		}
		if (OptionsSet == 1)
		{
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).OptionsToStart();
			CanvasUpgradeDisabled();
			CanvasStartEnabled();
			CanvasStartMenuEnabled();
		}
		if (InstructionsSet == 1)
		{
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).InstructionsToStart();
			CanvasUpgradeDisabled();
			CanvasStartEnabled();
			CanvasStartMenuEnabled();
		}
		// PlaneDestroyedSet is set to 1 so that the next Back press takes the first branch back to
		// the start screen.
		if (RewardVideoSet == 1)
		{
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).RewardVideoReturn();
			PlaneDestroyedSet = 1;
		}
	}
}
