using UnityEngine;


public class blacktilde : MonoBehaviour
{
    public GameObject white;
    public GameObject black;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnClickBlack()
    {
        // Shifts both objects one unit down their own local y axis, keeping them in step.
        white.gameObject.transform.Translate(0, -1, 0);
        black.gameObject.transform.Translate(0, -1, 0);

    }
}
