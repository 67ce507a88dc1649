using UnityEngine;

public class Audio : MonoBehaviour
{
    // Start is called before the first frame update
    void Start ()
    {
        
    }

    // Update is called once per frame
    void Update ()
    {
            // A click or a space press turns the sound on; nothing here turns it off.
            if (Input.GetMouseButtonDown(0))
            {
                GetComponent<AudioSource>().enabled = true;
            }

            if (Input.GetKeyDown(KeyCode.Space))
            {
                GetComponent<AudioSource>().enabled = true;
            }
    }
}
