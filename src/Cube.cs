/*
 * Counts space presses and left clicks in Update, and in FixedUpdate moves the rigidbody along one
 * of two axes chosen by the count's parity. Nothing moves until the first input.
 */
using UnityEngine;

public partial class Cube : MonoBehaviour
{
    public int pressCount;
    Rigidbody cubeRigidbody;
    Transform cubeTransform;
    
    public Cube()
    {

        
    }
    void Start()
    {
        cubeRigidbody = this.gameObject.GetComponent<Rigidbody>();
        cubeTransform = this.gameObject.GetComponent<Transform>();
        pressCount = 0;
    }

    // Update is called once per frame
    void Update()
    {
            if (Input.GetKeyDown(KeyCode.Space))
            {
                pressCount = pressCount + 1;
                Debug.Log("Recieve Space");
            }

            if (Input.GetMouseButtonDown(0))
            {
                pressCount = pressCount + 1;
            
            }

    }

    private void FixedUpdate()
    {
        if (pressCount == 0 )
        {
         }
         else
        {
            Debug.Log("In Judge");
            // Even counts move right and odd counts move forward, so each input toggles the
            // direction. At 10 units per second, a 0.02 s step moves 0.2 units.
            if (pressCount % 2 == 0)
            {
                cubeRigidbody.MovePosition(cubeTransform.position + Vector3.right * 10.0f * Time.deltaTime);
            }
            else
            {
                cubeRigidbody.MovePosition(cubeTransform.position + Vector3.forward * 10.0f * Time.deltaTime);
            }
            
        }

    }
  
}
