/*
 * Plays one-shot sounds by creating a temporary child object holding an AudioSource at a given
 * position, reachable through a static instance.
 */
using UnityEngine;

public class Audio : MonoBehaviour {

	public static Audio instance;

	// Use this for initialization
	void Awake () {
		// Each Awake overwrites the shared instance, so the last one awakened is used.
		instance = this;
	}
	public void PlaySound(AudioClip clip, float volume, Vector3 position) {
		GameObject soundObject = new GameObject("SOUND_" + clip.name);
		soundObject.transform.position = position;
		soundObject.transform.SetParent(transform);
		AudioSource audioSource = soundObject.AddComponent<AudioSource>();
		// Removal is scheduled one second past the clip's length, so a 2-second clip is destroyed
		// after 3 seconds.
		Destroy(audioSource.gameObject, clip.length + 1f);
		audioSource.clip = clip;
		audioSource.volume = volume;
		audioSource.Play ();
	}
}
