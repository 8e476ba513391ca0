/*
 * Pulls this object toward the first touch while that touch begins or moves. The touch point is
 * placed 10 units in front of the main camera.
 */
using UnityEngine;

public class DragTest : MonoBehaviour {
    

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.touchCount >0)
        {
            Touch touch = Input.GetTouch(0);
            {
                if(touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Began)
                {
                    Vector3 TouchPosWorld = Camera.main.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y,10));
                    // Lerp with Time.deltaTime covers only part of the gap each frame: at 60 fps
                    // that is about 1/60, so the object trails the finger.
                    transform.position = Vector3.Lerp(transform.position, TouchPosWorld, Time.deltaTime);
                }
            }
        }
	}
}
