using UnityEngine;


public class Black : MonoBehaviour
{
    public GameObject whitebutton;
    public GameObject blackbutton;
    public GameObject gameoverblack;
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
        // Reacts only to colliders tagged exactly "blackend"; hiding both move buttons stops
        // further input while game-over shows.
        if(collider.tag == "blackend")
        {
            whitebutton.SetActive(false);
            blackbutton.SetActive(false);
            gameoverblack.SetActive(true);
            retry.SetActive(true);
        }
    }
}
