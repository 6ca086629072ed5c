/*
 * After 150 seconds, switches this object's AudioSource to the desert clip and plays it on loop.
 */
using UnityEngine;

public class playDesert : MonoBehaviour {
	AudioSource music;
	public AudioClip desert;
	
	void Start () {
		music = GetComponent<AudioSource> ();
		Invoke ("clipSwap", 150f);
	}

	void clipSwap(){
		music.clip = desert;
		music.loop = true;
		music.Play ();
	}
}
