using UnityEngine;

public partial class CameraTightenOnCollision : MonoBehaviour
{
    public GameObject CAM;
    Camera2 cameraScript;

    // Start is called before the first frame update
    void Start()
    {
        cameraScript = CAM.GetComponent<Camera2>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnCollisionEnter()
    {

        cameraScript.smothing = 3;
        // Every hit scales the offset again, so two hits leave 0.16 of it.
        cameraScript.offset = cameraScript.offset * 0.4f;
    }
}
