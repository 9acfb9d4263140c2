using UnityEngine;
using UnityEngine.SceneManagement;


public class rungame : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Single-mode load: every currently loaded scene is closed and replaced.
    /// </summary>
    public void OnClickGame(string sceneName)
    {
        SceneManager.LoadScene(sceneName);

    }


}
