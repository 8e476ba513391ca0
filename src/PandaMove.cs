/*
 * Steps the panda between neighbouring anchor objects with the W, A, S and D keys. Start finds the
 * four direction anchors, the shadow anchor and Panda5 by name, and uses Panda5's position as the
 * first target. A key press calls a Checkposition method. That method moves target to the anchor
 * only when the anchor is on layer 13. Each frame, Update glides this object toward target at a
 * fixed speed, but only while target lies inside the board bounds.
 */
using UnityEngine;

public class PandaMove : MonoBehaviour
{

    private GameObject PandaFront;
    private GameObject PandaLeft;
    private GameObject PandaBack;
    private GameObject PandaRight;
    private GameObject PandaParent;
    private GameObject PandaShadow;

    private Vector3 front;
    private Vector3 back;
    private Vector3 left;
    private Vector3 right;
    private Vector3 shadow;

    /// <summary>
    /// Speed in world units per second. For example, 2 at a 0.02 s frame gives a step of 0.04
    /// units.
    /// </summary>
    public float snelheid;
    /// <summary>
    /// Shared by Update and every Checkposition method. It is only ever replaced by the position of
    /// a layer-13 anchor.
    /// </summary>
    private Vector3 target;

    void Start()
    {
        PandaFront = GameObject.Find("PandaFront");
        PandaLeft = GameObject.Find("PandaLeft");
        PandaBack = GameObject.Find("PandaBack");
        PandaRight = GameObject.Find("PandaRight");
        PandaParent = GameObject.Find("Panda5");
        PandaShadow = GameObject.Find("PandaShadow");

        target = PandaParent.transform.position;
    }

    void Update()
    {
        float distance = snelheid * Time.deltaTime;

        // The board bounds are x from -3.12 to 4.13 and z from -2 to 5. If target is outside them,
        // the panda stops where it is rather than moving partway. MoveTowards never overshoots
        // target.
        if (target.x >= -3.12f && target.x <= 4.13f && target.z >= -2f && target.z <= 5f)
        {
            transform.position = Vector3.MoveTowards(transform.position, target, distance);
        }
        // GetKeyDown is true only in the frame the key is pressed, so holding W moves the panda
        // just one anchor.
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
        // The tag is set before the layer test, so it stays "PlayerAnchorActive" even when the
        // move is refused.
        PandaFront.tag = "PlayerAnchorActive";
        // Only layer 13 passes this test; on any other layer target stays unchanged.
        if (PandaFront.layer != 14 && PandaFront.layer == 13)
        {
            front = PandaFront.transform.position;
            target = front;
        }
        // Returns the new anchor position, or the previous target when the move was refused.
        return target;
    }

    public Vector3 CheckpositionBack()
    {
        PandaBack.tag = "PlayerAnchorActive";
        if (PandaBack.layer != 14 && PandaBack.layer == 13)
        {
            back = PandaBack.transform.position;
            target = back;
        }
        return target;
    }

    public Vector3 CheckpositionRight()
    {
        PandaRight.tag = "PlayerAnchorActive";
        if (PandaRight.layer != 14 && PandaRight.layer == 13)
        {
            right = PandaRight.transform.position;
            target = right;
        }
        return target;
    }

    public Vector3 CheckpositionLeft()
    {
        PandaLeft.tag = "PlayerAnchorActive";
        if (PandaLeft.layer != 14 && PandaLeft.layer == 13)
        {
            left = PandaLeft.transform.position;
            target = left;
        }
        return target;
    }

    /// <summary>
    /// Unlike the other directions this teleports instead of gliding, and only to an anchor on
    /// layer 13.
    /// </summary>
    public void CheckpositionShadow()
    {
        PandaShadow.tag = "PlayerAnchorActive";
        if (PandaShadow.layer != 14 && PandaShadow.layer == 13)
        {
            shadow = PandaShadow.transform.position;
            target = shadow;
        }
        // After a layer-13 hit, target equals shadow, so this checks the new position against the
        // same board bounds that Update uses.
        if (target.x >= -3.12f && target.x <= 4.13f && target.z >= -2f && target.z <= 5f
            && PandaShadow.layer == 13)
        {
            transform.position = shadow;
        }
    }
}
