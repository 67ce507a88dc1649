/*
 * Every physics step, spawns a copy of ROO5D half a unit below this object, after reading the
 * Cube's press count.
 */
using UnityEngine;

public partial class ROOD : MonoBehaviour
{
    public GameObject Cubee;
    public GameObject ROO5D;
    Transform spawnTransform;
    Cube cubeScript;

    // Start is called before the first frame update
    void Start()
    {
        spawnTransform = this.gameObject.GetComponent<Transform>();
        cubeScript = Cubee.GetComponent<Cube>();
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        // Both branches make the identical call, so the result is the same for either parity.
        if (cubeScript.pressCount % 2 == 0)
        {
            Instantiate(ROO5D, spawnTransform.position + Vector3.down * 0.5f , this.gameObject.transform.rotation );
        }
        else
        {
            Instantiate(ROO5D, spawnTransform.position + Vector3.down * 0.5f, this.gameObject.transform.rotation );

        }

    }


}
