using UnityEngine;

public partial class shangsheng : MonoBehaviour
{
    float riseTriggered;
    Transform risingTransform;

    // Start is called before the first frame update
    void Start()
    {
        riseTriggered = 0.0f;
        risingTransform = GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        if (riseTriggered == 1)
        {
            // Subtracting down moves it up 0.1 units per frame, with no limit.
            risingTransform.position = risingTransform.position - Vector3.down * 0.1f;
        }
    }
    /// <summary>
    /// The rise starts when contact ends, not when it begins.
    /// </summary>
    void OnCollisionExit()
    {
        riseTriggered = 1f;
    }
}
