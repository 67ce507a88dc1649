/*
 * Every physics step, spawns a copy of LINE or L1Ne near this object. The choice follows the
 * parity of the Cube's press count, so it matches the cube's current direction.
 */
using UnityEngine;

public partial class LineSpawner : MonoBehaviour
{
    public GameObject Cubee;
    public GameObject LINE;
    public GameObject L1Ne;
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
        if (cubeScript.pressCount % 2 == 0)
        {
            // While the cube moves right, the copy goes 0.45 units to the left; odd counts place
            // it 0.45 units back instead.
            Instantiate(LINE, spawnTransform.position + Vector3.left * 0.45f, this.gameObject.transform.rotation);
        }
        else
        {
            Instantiate(L1Ne, spawnTransform.position + Vector3.back * 0.45f, this.gameObject.transform.rotation);

        }

    }
}
