/*
 * Gives the Hitter-tagged object a gravity-free Rigidbody, then loads scene 4 additively so this
 * scene stays loaded.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class whiteRoom : MonoBehaviour {
	GameObject bat;

	
	void Start () {
		bat = GameObject.FindGameObjectWithTag ("Hitter");
		bat.AddComponent<Rigidbody> ();
		bat.GetComponent<Rigidbody> ().useGravity = false;
		SceneManager.LoadScene (4, LoadSceneMode.Additive); //The courtesy stage, 4
	}
}
