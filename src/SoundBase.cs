/*
 * Publishes the most recently awakened SoundBase as a static Instance, with its click clip.
 */
using UnityEngine;

public class SoundBase : MonoBehaviour {

	public static SoundBase Instance;
	public AudioClip click;

	void Awake () {
		Instance = this;
	}
}
