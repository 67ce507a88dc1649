using UnityEngine;

public partial class CameraCloseUpOnCollision : MonoBehaviour
{
    public GameObject CAM;
    Camera2 CC;

    // Start is called before the first frame update
    void Start()
    {
        CC = CAM.GetComponent<Camera2>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnCollisionEnter()
    {

        CC.smothing = 4;
        // Shrinks the offset to a tenth, so a second hit leaves 0.01.
        CC.offset = CC.offset * 0.1f;
    }
}
