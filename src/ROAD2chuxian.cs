using UnityEngine;

public class ROAD2chuxian : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnCollisionEnter()
    {

        // Once the renderer is shown, nothing here hides it again.
        GetComponent<MeshRenderer>().enabled = true;
    }
}
