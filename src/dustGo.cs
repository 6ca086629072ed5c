using UnityEngine;
using UnityEngine.SceneManagement;

public class dustGo : MonoBehaviour {
	//shuriken variables for particle system to play after collision
	ParticleSystem[] shuriken;
	//clip variables for animation to play after collision
	Animation dustClip;
	bool landed;

	// Use this for initialization
	void Start () {
		//sets the shuriken particle variables to particle children from corresponding GameObject
		shuriken = GameObject.Find ("dustExplosion").GetComponentsInChildren<ParticleSystem> ();
		//redefines 3rd child to include grandchild particle system
		shuriken [2] = shuriken [1].GetComponentsInChildren<ParticleSystem> () [1];
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// The first collision plays the bursts and schedules the load.
	/// </summary>
	void OnCollisionEnter(Collision col){
			if (landed) {
				return;
			}
			landed = true;
			gameObject.GetComponent<Rigidbody> ().isKinematic = true; //makes the dust remain still after fall regardless of uncolliding ground
			shuriken [1].Play (); //plays particle system on bottom dust plane
			shuriken [2].Play (); //plays grandchild particle system
			// The one-second delay lets both particle bursts play before the retry scene replaces
			// this one.
			Invoke ("loadReplay", 1f);
	}

	void loadReplay(){
		SceneManager.LoadSceneAsync (6); //loads attempt scene
	}
}
