/*
 * Stores the last awakened instance statically so callers can play the click sound.
 */
using UnityEngine;

public class SoundPlayer : MonoBehaviour {
	public static SoundPlayer Instance;
	public AudioSource click;
	
	void Awake () {
		Instance=this;
	}
	
	public void PlayClick(){
		click.Play();
	}
}
