using UnityEngine;

public class indestructible : MonoBehaviour {
	void Awake () {
		// Survives scene changes, so reloading a scene holding this object adds another copy.
		DontDestroyOnLoad(this.gameObject); //tells program to not destroy game object
	}
}
