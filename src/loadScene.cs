using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class loadScene : MonoBehaviour {
	int delay = 5;

	void Start () {
		StartCoroutine (loadGUI());
	}

	//loads gui scene after loop for $delay amount of times
	IEnumerator loadGUI(){
		// Five waits of 0.75 seconds, so scene 2 loads after 3.75 seconds.
		while(delay != 0){
			delay--;
			yield return new WaitForSeconds (0.75f);
		}
		SceneManager.LoadSceneAsync (2);
	}
}
