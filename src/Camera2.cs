using UnityEngine;

public partial class Camera2 : MonoBehaviour
{
    public Transform target;
    public float smothing;
    public Vector3 offset;

    public Camera2()
    {
        smothing = 1.0f;
    }

    // Start is called before the first frame update
    void Start()
    {
        // The gap to the target at start becomes the follow offset.
        offset = transform.position - target.position;
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        
        Vector3 targetCamPos = target.position + offset;
        // Here deltaTime is the fixed step, so with smothing 1 and a 0.02 s step, 2% of the gap
        // closes.
        transform.position = Vector3.Lerp(transform.position, targetCamPos, smothing * Time.deltaTime);
        
    }
}
