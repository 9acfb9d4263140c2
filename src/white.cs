using UnityEngine;

public class white : MonoBehaviour
{
    public GameObject whitebutton;
    public GameObject blackbutton;
    public GameObject gameoverwhite;
    public GameObject retry;
 
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider collider)
    {
        // Same flow as Black, but only a "whiteend" trigger ends play and shows the white
        // game-over.
        if(collider.tag == "whiteend")
        {
            whitebutton.SetActive(false);
            blackbutton.SetActive(false);
            gameoverwhite.SetActive(true);
            retry.SetActive(true);
        }
    }
}
