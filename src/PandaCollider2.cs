/*
 * Trigger zone for the second Panda field, writing into slot 1 of PhaseController.VeldPanda. A
 * recognised card clone that enters has its name stored and printed, and anything tagged "Kaart"
 * spawns the explosion prefab at this zone's position. Leaving the trigger always resets slot 1 to
 * null. Objects whose names match no check leave the slot as it was, though they may still cause
 * the explosion.
 */
using UnityEngine;

public class PandaCollider2 : MonoBehaviour
{
    public GameObject explosion;

    public PhaseController PhaseController;


    /// <summary>
    /// Fetches PhaseController from the object tagged "Overworld"; the trigger callbacks below
    /// depend on this reference being set.
    /// </summary>
    void Start()
    {
        GameObject Overworld = GameObject.FindGameObjectWithTag("Overworld");
        PhaseController = Overworld.GetComponent<PhaseController>();
    }


    void Update()
    {
    }

    /// <summary>
    /// The compared names carry Unity's "(Clone)" suffix, which Instantiate appends to the prefab
    /// name, so only spawned copies are matched.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Meditate(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "LeapBackwards(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "Katana(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "MoveForward(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "Onaginata(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "RollForward(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateLeft(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateRight(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "ShadowStep(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "ShurikenThrow(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        // This name is stored as "DoubleKama(Clone)" instead of the entering object's own name.
        if (other.gameObject.name == "Sidestepleft(Clone)")
        {
            PhaseController.VeldPanda[1] = "DoubleKama(Clone)";
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepLeft 1(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepRight(Clone)")
        {
            PhaseController.VeldPanda[1] = other.gameObject.name;
            print(PhaseController.VeldPanda[1] + "Is ingezet");
        }
        // Based on the tag alone, so this fires for every tagged card whether or not a name branch
        // matched.
        if (other.gameObject.tag == "Kaart")
        {
            Instantiate(explosion, this.transform.position, transform.rotation);
        }
    }

    /// <summary>
    /// Any object leaving, whatever its name, empties slot 1.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        PhaseController.VeldPanda[1] = null;
    }
}
