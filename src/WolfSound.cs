/*
 * Starts the attached AudioSource only when it is not already playing.
 */
using UnityEngine;

public class WolfSound : MonoBehaviour {
	public void PlaySound() {
		if (!audio.isPlaying) {
			audio.Play();
		}
	}
}
