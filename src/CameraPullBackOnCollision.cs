using UnityEngine;

public partial class CameraPullBackOnCollision : MonoBehaviour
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

        cameraScript.smothing = 2;
        // Each hit multiplies the offset by five, so two hits make it 25 times.
        cameraScript.offset = cameraScript.offset * 5;
    }
}
