using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class winning : MonoBehaviour
{
    private AudioSource win;
    // Start is called before the first frame update
    void Start()
    {
        win = GetComponent<AudioSource>();
        // Invoke looks up loadWin by name, so renaming it silently breaks this.
        Invoke("loadWin", 3);

    }
    private void loadWin(){
        win.Play();
        SceneManager.LoadScene(4, LoadSceneMode.Additive);
    }
}
