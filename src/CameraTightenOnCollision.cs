using UnityEngine;

public partial class CameraTightenOnCollision : MonoBehaviour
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

        CC.smothing = 3;
        // Every hit scales the offset again, so two hits leave 0.16 of it.
        CC.offset = CC.offset * 0.4f;
    }
}
