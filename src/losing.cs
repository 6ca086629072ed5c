using UnityEngine;

/// <summary>
/// Both Unity callbacks are empty; the component adds no behaviour.
/// </summary>
public class losing : MonoBehaviour {
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
