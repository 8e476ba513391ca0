/*
 * Trigger zone for the third Panda field, keeping slot 2 of PhaseController.VeldPanda in step with
 * the card lying on it. On entry, a matching card clone's name is saved to the slot and logged,
 * and objects tagged "Kaart" spawn the explosion prefab at the zone. On exit of any collider the
 * slot goes back to null. Because each name test is a separate if, unmatched objects do not touch
 * the slot, while a tagged one can still explode.
 */
using UnityEngine;

public class PandaCollider3 : MonoBehaviour
{
    public GameObject explosion;

    public PhaseController PhaseController;

    
    /// <summary>
    /// Gets the PhaseController from the "Overworld"-tagged object; without it, both trigger
    /// handlers would throw on their first use of VeldPanda.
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
    /// Instantiate gives copies the prefab name followed by "(Clone)", which is why every string
    /// here ends that way.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Meditate(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "LeapBackwards(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "Katana(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "MoveForward(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "Onaginata(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "RollForward(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateLeft(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateRight(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "ShadowStep(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "ShurikenThrow(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        // An entering "Sidestepleft(Clone)" is saved as "DoubleKama(Clone)" rather than under its
        // own name.
        if (other.gameObject.name == "Sidestepleft(Clone)")
        {
            PhaseController.VeldPanda[2] = "DoubleKama(Clone)";
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepLeft 1(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepRight(Clone)")
        {
            PhaseController.VeldPanda[2] = other.gameObject.name;
            print(PhaseController.VeldPanda[2] + "Is ingezet");
        }
        // Relies on the tag, not the name, so every tagged card triggers the explosion, matched
        // above or not.
        if (other.gameObject.tag == "Kaart")
        {
            Instantiate(explosion, this.transform.position, transform.rotation);
        }
        
    }

    /// <summary>
    /// Resets slot 2 whenever any collider exits, regardless of which object was stored.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        PhaseController.VeldPanda[2] = null;
    }
}
