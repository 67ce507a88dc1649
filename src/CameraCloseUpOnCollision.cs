using UnityEngine;

public partial class CameraCloseUpOnCollision : MonoBehaviour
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

        cameraScript.smothing = 4;
        // Shrinks the offset to a tenth, so a second hit leaves 0.01.
        cameraScript.offset = cameraScript.offset * 0.1f;
    }
}
