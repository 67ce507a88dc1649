using UnityEngine;

public partial class CameraPullBackOnCollision : MonoBehaviour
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

        CC.smothing = 2;
        // Each hit multiplies the offset by five, so two hits make it 25 times.
        CC.offset = CC.offset * 5;
    }
}
