/*
 * Steps the object carrying this script toward one of four anchor objects picked with W, A, S and
 * D, or jumps it straight onto a fifth shadow anchor. A key press copies the anchor's position
 * into the shared target and tags the anchor. Update then moves toward that target each frame
 * while it lies inside a fixed box of the x-z plane.
 */
using UnityEngine;

public class SenseiMove : MonoBehaviour {
    private GameObject SenseiFront;
    private GameObject SenseiLeft;
    private GameObject SenseiBack;
    private GameObject SenseiRight;
    private GameObject SenseiParent;
    private GameObject SenseiShadow;
    Vector3 front, back, left, right, shadow;
    public float snelheid;
    Vector3 target;

    // Use this for initialization
    void Start () {
        // GameObject.Find returns null for a missing or inactive object, and the later .transform
        // reads would then throw, so all these objects must be active when Start runs.
        SenseiFront = GameObject.Find("SenseiFront");
        SenseiLeft = GameObject.Find("SenseiLeft");
        SenseiBack = GameObject.Find("SenseiBack");
        SenseiRight = GameObject.Find("SenseiRight");

        SenseiParent = GameObject.Find("Samurai5");
        SenseiShadow = GameObject.Find("SenseiShadow");
        target = SenseiParent.transform.position;
    }
	
	// Update is called once per frame
	void Update () {
        float step = snelheid * Time.deltaTime;
        // Target x must be from -3.12 to 4.13 and z from -2 to 5. A target outside that box is
        // kept, but the object stands still until a target inside it is picked.
        if (target.x >= -3.12f && target.x <= 4.13f && target.z >= -2f && target.z <= 5f) {
            transform.position = Vector3.MoveTowards(transform.position, target, step);
        }
        if (Input.GetKeyDown(KeyCode.W))
        {
            CheckpositionFront();
            print(front);
        }
        if (Input.GetKeyDown(KeyCode.A))
        {
            CheckpositionLeft();
        }
        if (Input.GetKeyDown(KeyCode.S))
        {
            CheckpositionBack();
        }
        if (Input.GetKeyDown(KeyCode.D))
        {
            CheckpositionRight();
        }
    }
    public Vector3 CheckpositionFront()
     {
        front = SenseiFront.transform.position;
        SenseiFront.tag = "PlayerAnchorActive";
        // The anchor is tagged even when it is refused; on layer 14 the old target stays and that
        // old value is returned.
        if (SenseiFront.layer != 14)
        {
            target = front;
        }
        return target;
    }
    public Vector3 CheckpositionBack()
    {
        back = SenseiBack.transform.position;
        SenseiBack.tag = "PlayerAnchorActive";
        if (SenseiBack.layer != 14)
        {
            target = back;
        }
        return target;
    }
    public Vector3 CheckpositionRight()
    {
        right = SenseiRight.transform.position;
        SenseiRight.tag = "PlayerAnchorActive";
        if (SenseiRight.layer != 14)
        {
            target = right;
        }
        return target;
    }
    public Vector3 CheckpositionLeft()
    {
        left = SenseiLeft.transform.position;
        SenseiLeft.tag = "PlayerAnchorActive";
        if (SenseiLeft.layer != 14)
        {
            target = left;
        }
        return target;
    }
    public void CheckpositionShadow()
    {
        shadow = SenseiShadow.transform.position;
        SenseiShadow.tag = "PlayerAnchorActive";
        if (SenseiShadow.layer != 14)
        {
            target = shadow;
        }
        if (target.x >= -3.12f && target.x <= 4.13f && target.z >= -2f && target.z <= 5f && SenseiShadow.layer != 14)
        {
            transform.position = shadow;
        }
    }
}
