/*
 * Plays a three-part siren on one AudioSource: PlaySiren starts clip 0, Update switches to looping
 * clip 1 once that ends, and after StopSiren turns looping off, clip 2 plays when the loop
 * finishes its pass. VolumeControl runs every 0.2 s, tying volume to Letalo's height until
 * PlaneDestroyed, then fading it. StopAndReset clears the flags and stops both the sound and the
 * timer.
 */
using UnityEngine;


[System.Serializable]
public class SirenScript : MonoBehaviour {
	public SirenScript() {
	}
	
	public AudioSource SirenAudioSource;
	
	public AudioClip[] SirenClip;
	
	public int StartPlaying;
	
	public int Looping;
	
	public Transform Letalo;
	
	public int planeDestroyed;
	
	public virtual void PlaySiren() {
		SirenAudioSource.clip = SirenClip[0];
		SirenAudioSource.Play();
		StartPlaying = 1;
		InvokeRepeating("VolumeControl", 0.1f, 0.2f);
	}
	
	public virtual void StopSiren() {
		SirenAudioSource.loop = false;
		Looping = 1;
	}
	
	public virtual void Update() {
		if (StartPlaying == 1 && !SirenAudioSource.isPlaying) {
			SirenAudioSource.clip = SirenClip[1];
			SirenAudioSource.loop = true;
			SirenAudioSource.Play();
			StartPlaying = 0;
		}
		if (Looping == 1 && !SirenAudioSource.isPlaying) {
			SirenAudioSource.clip = SirenClip[2];
			SirenAudioSource.Play();
			Looping = 0;
		}
	}
	
	public virtual void VolumeControl() {
		if (planeDestroyed == 0) {
			// Lower means louder: y 0 gives 1.5, y 17.5 gives 1.0, y 35 gives 0.5.
			SirenAudioSource.volume = (35 - Letalo.position.y) / 35 + 0.5f;
		}
		if (planeDestroyed == 1 && SirenAudioSource.volume >= 0.4f) {
			SirenAudioSource.volume = SirenAudioSource.volume - 0.02f;
		}
	}
	
	public virtual void PlaneDestroyed() {
		planeDestroyed = 1;
	}
	
	public virtual void StopAndReset() {
		SirenAudioSource.loop = false;
		StartPlaying = 0;
		Looping = 0;
		planeDestroyed = 0;
		SirenAudioSource.Stop();
		CancelInvoke("VolumeControl");
	}



	
	public virtual void Main() {
	}
}
