/*
 * Hides the Instructions, Info or Options canvas and asks the CanvasControlScript on CanvasControl
 * to show the start menu, or shows the plane-destroyed screen through that same component. It also
 * plays shop sounds through one shared AudioSource. Each method fetches CanvasControlScript with
 * GetComponent on every call and caches nothing, so CanvasControl must carry that component
 * whenever a method runs.
 */
using UnityEngine;

[System.Serializable]
public class AnimationControlScript : MonoBehaviour
{
	public GameObject CanvasControl;
	public GameObject CanvasInstructions;
	public GameObject CanvasInfo;
	public GameObject CanvasOptions;
	public AudioSource ShopSoundSource;
	public AudioClip NoMoneyClip;
	public AudioClip UpgradeClip;

	public virtual void SetInstructions()
	{
		CanvasInstructions.SetActive(false);
		((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).CanvasStartMenuEnabled();
	}

	public virtual void StartScreenSequenceSecond()
	{
		((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).CanvasStartMenuEnabled();
	}

	public virtual void InstructionsToStart()
	{
		CanvasInstructions.SetActive(false);
		((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).CanvasStartMenuEnabled();
	}

	public virtual void InfoToStart()
	{
		CanvasInfo.SetActive(false);
		((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).CanvasStartMenuEnabled();
	}

	public virtual void OptionsToStart()
	{
		CanvasOptions.SetActive(false);
		((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).CanvasStartMenuEnabled();
	}

	public virtual void RewardVideoReturn()
	{
		((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).CanvasPlaneDestroyedEnabled();
	}

	public virtual void PlayToPlaneDestroyed()
	{
		((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).CanvasPlaneDestroyedEnabled();
	}

	public virtual void NoMoneySound()
	{
		// Play restarts the one shared source with the swapped clip, so a shop sound still playing
		// is cut off by the next call.
		ShopSoundSource.clip = NoMoneyClip;
		ShopSoundSource.Play();
	}

	public virtual void UpgradeSound()
	{
		ShopSoundSource.clip = UpgradeClip;
		ShopSoundSource.Play();
	}
}
