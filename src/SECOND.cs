using UnityEngine;

public partial class SECOND : MonoBehaviour
{
    public Transform targt;
    public Transform tube;
    int s;
    Vector3 ofset;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if(s == 1)
        {
            Vector3 targetCamPos = targt.position + ofset;
            tube.position = targetCamPos;
        }
        
    }
    void OnCollisionEnter()
    {
        s = 1;
        // The gap at the moment of the hit is kept, so tube then moves rigidly with targt.
        ofset = tube.position - targt.position;
    }
}
