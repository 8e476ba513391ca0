using UnityEngine;

public class SpinCamera : MonoBehaviour {

	// Update is called once per frame
	void Update () {
        // 3 degrees per second around y, so a full turn takes 120 seconds.
        transform.Rotate(0, Time.deltaTime * 3, 0);
	}
}
