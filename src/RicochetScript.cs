/*
 * Plays one clip picked at random from the first seven audioClip entries.
 */
using UnityEngine;

[System.Serializable]
public class RicochetScript : MonoBehaviour {

	public AudioClip[] audioClip;
	public AudioSource audioSource;
	
	public void RandomSound() {
		audioSource.clip = audioClip[Random.Range(0, 7)];
		audioSource.Play();
	}
}
