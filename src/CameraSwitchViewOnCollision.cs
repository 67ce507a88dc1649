/*
 * On any collision, reconfigures the Camera2 on CAM: lower smoothing, a larger shifted follow
 * offset, and the rotation of CBM copied onto the camera.
 */
using UnityEngine;

public partial class CameraSwitchViewOnCollision : MonoBehaviour
{
    public GameObject CAM;
    public GameObject CBM;
    Camera2 cameraScript;
    Transform cameraTransform;
    Transform viewTransform;

    // Start is called before the first frame update
    void Start()
    {
        cameraScript = CAM.GetComponent<Camera2>();
        cameraTransform = CAM.GetComponent<Transform>();
        viewTransform = CBM.GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnCollisionEnter()
    {
        cameraScript.smothing = 1;
        // For example, offset (0,2,-5) becomes (0,20,-50) plus (30,0,10), giving (30,20,-40).
        cameraScript.offset = cameraScript.offset * 10 + Vector3.forward * 10 + Vector3.right *30;
        cameraTransform.rotation = viewTransform.rotation;
    }
}
