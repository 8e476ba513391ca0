using UnityEngine;

public class Testrotation : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    
    }

    // Update is called once per frame
    void Update()
    {
        // Logs the rotation as a quaternion (x, y, z, w), not as Euler angles, on every frame.
        print(transform.rotation);
    }
}
