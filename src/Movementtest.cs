/*
 * Steps this object one world unit per key press across the horizontal plane.
 */
using UnityEngine;

public class Movementtest : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding a key moves the
        // object just once.
        if (Input.GetKeyDown(KeyCode.A)) 
        {
            transform.position += Vector3.left;
        }
        if (Input.GetKeyDown(KeyCode.D))
        {
            transform.position += Vector3.right;
        }
        if (Input.GetKeyDown(KeyCode.W))
        {
            transform.position += Vector3.forward;
        }
        if (Input.GetKeyDown(KeyCode.S))
        {
            transform.position += Vector3.back;
        }
    }
}
