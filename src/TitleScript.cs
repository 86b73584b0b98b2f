/*
 * Plays one of two title clips on a shared AudioSource; starting either replaces whatever clip was
 * playing.
 */
using UnityEngine;


[System.Serializable]
public class TitleScript : MonoBehaviour {
	public TitleScript() {
	}
	
	public AudioSource TitleSoundSource;
	
	public AudioClip[] TitleSoundClip;
	
	public virtual void TitleSound() {
		TitleSoundSource.clip = TitleSoundClip[0];
		TitleSoundSource.Play();
	}
	
	public virtual void TitleSoundBang() {
		TitleSoundSource.clip = TitleSoundClip[1];
		TitleSoundSource.Play();
	}



	
	public virtual void Main() {
	}
}
