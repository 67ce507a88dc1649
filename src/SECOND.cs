using UnityEngine;

public partial class SECOND : MonoBehaviour
{
    public Transform targt;
    public Transform tube;
    int followTriggered;
    Vector3 offset;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if(followTriggered == 1)
        {
            tube.position = targt.position + offset;
        }
        
    }
    void OnCollisionEnter()
    {
        followTriggered = 1;
        // The gap at the moment of the hit is kept, so tube then moves rigidly with targt.
        offset = tube.position - targt.position;
    }
}
