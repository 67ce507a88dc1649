using UnityEngine;

public partial class CameraSwitchViewOnCollision : MonoBehaviour
{
    public GameObject CAM;
    public GameObject CBM;
    Camera2 CC;
    Transform DD;
    Transform EE;

    // Start is called before the first frame update
    void Start()
    {
        CC = CAM.GetComponent<Camera2>();
        DD = CAM.GetComponent<Transform>();
        EE = CBM.GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnCollisionEnter()
    {
        CC.smothing = 1;
        // The offset is scaled before adding, so an offset of (1,2,0) becomes (40,20,10).
        CC.offset = CC.offset * 10 + Vector3.forward * 10 + Vector3.right *30;
        // The camera takes CBM's rotation once, at the moment of the hit.
        DD.rotation = EE.rotation;
    }
}
