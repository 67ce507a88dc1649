using UnityEngine;

public partial class m1disa : MonoBehaviour
{
    public GameObject duixiang;
    float dropTriggered;
    Transform droppingTransform;

    // Start is called before the first frame update
    void Start()
    {
        dropTriggered = 0.0f;
        droppingTransform = duixiang.GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        // After a hit, duixiang sinks 0.1 units every frame without end, so its speed follows the
        // frame rate.
        if(dropTriggered == 1)
        {
            droppingTransform.position = droppingTransform.position + Vector3.down * 0.1f; 
        }
    }
    void OnCollisionEnter()
    {
        dropTriggered = 1f;
    }
}
