/*
 * Three trigger components, one per samurai field slot, record which card object currently sits on
 * that slot. Start looks up the PhaseController on the object tagged Overworld. OnTriggerEnter
 * writes the entering object's name into VeldSamurai at the class's fixed index (0, 1 or 2) when
 * it matches a known card clone name, and prints a confirmation. OnTriggerExit sets that same
 * index back to null, and any object tagged Kaart that enters spawns the explosion prefab at the
 * slot. The three classes differ only in the index they use, so changes to the card list must be
 * made in all three.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Slot watcher for the first field position; every read and write here uses VeldSamurai index 0.
/// </summary>
public class SamuraiCollider1 : MonoBehaviour
{
    /// <summary>
    /// Prefab for the landing effect, assigned in the inspector and spawned when a Kaart-tagged
    /// object enters.
    /// </summary>
    public GameObject explosion;
    /// <summary>
    /// Visible in the inspector, but Start overwrites any assigned value with the component found
    /// on the Overworld-tagged object.
    /// </summary>
    public PhaseController PhaseController;
    // Start is called before the first frame update
    void Start()
    {
        // An object tagged Overworld must exist when Start runs; otherwise Controller is null, the
        // next line throws, and the field stays unset for the trigger callbacks.
        GameObject Controller = GameObject.FindGameObjectWithTag("Overworld");
        PhaseController = Controller.GetComponent<PhaseController>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Unity calls this once for each collider that enters, provided one side is a trigger and at
    /// least one carries a Rigidbody. Instantiated objects get a (Clone) suffix on their name, so
    /// only spawned card copies match these strings. The names are all distinct, so at most one
    /// branch writes the slot, and a name that matches none leaves the slot unchanged.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Meditate(Clone)")
        {
            // The object's full name, including its (Clone) suffix, is what gets stored.
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        if (other.gameObject.name == "LeapBackwards(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;

            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        if (other.gameObject.name == "Katana(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        if (other.gameObject.name == "MoveForward(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        if (other.gameObject.name == "Onaginata(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        if (other.gameObject.name == "RollForward(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateLeft(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateRight(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        if (other.gameObject.name == "ShadowStep(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        if (other.gameObject.name == "ShurikenThrow(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        // An object named Sidestepleft(Clone) is stored as DoubleKama(Clone), so code reading the
        // slot sees that name instead of the object's own.
        if (other.gameObject.name == "Sidestepleft(Clone)")
        {
            PhaseController.VeldSamurai[0] = "DoubleKama(Clone)";
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        // String equality is exact and case-sensitive, so this entry, with its space and 1, is a
        // different name from Sidestepleft(Clone) above.
        if (other.gameObject.name == "SideStepLeft 1(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepRight(Clone)")
        {
            PhaseController.VeldSamurai[0] = other.gameObject.name;
            print(PhaseController.VeldSamurai[0] + "Is ingezet");
        }

        // Checked apart from the name branches, so a Kaart-tagged card can both fill the slot and
        // spawn the effect.
        if (other.gameObject.tag == "Kaart") //Explosie op nieuwe locatie
        {
            // The effect appears at this slot's own position and rotation, not at the entering
            // object's.
            Instantiate(explosion, transform.position, transform.rotation);
        }
    }

    /// <summary>
    /// Runs for any collider leaving, without checking its name; the slot is emptied even if
    /// another card is still inside the trigger.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        PhaseController.VeldSamurai[0] = null;
    }
}
/// <summary>
/// Same logic as SamuraiCollider1, bound to the second field position through VeldSamurai index 1.
/// </summary>
public class SamuraiCollider2 : MonoBehaviour
{
    public GameObject explosion;
    public PhaseController PhaseController;
    // Start is called before the first frame update
    void Start()
    {
        GameObject Controller = GameObject.FindGameObjectWithTag("Overworld");
        // Each class performs this same lookup, so all three write into the VeldSamurai array of
        // whichever Overworld-tagged object is found.
        PhaseController = Controller.GetComponent<PhaseController>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Keep this name list and the DoubleKama remap in step with the other two classes, or a card
    /// will register in some slots but not others.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Meditate(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "LeapBackwards(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;

            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "Katana(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "MoveForward(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "Onaginata(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "RollForward(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateLeft(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateRight(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "ShadowStep(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "ShurikenThrow(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "Sidestepleft(Clone)")
        {
            PhaseController.VeldSamurai[1] = "DoubleKama(Clone)";
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepLeft 1(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepRight(Clone)")
        {
            PhaseController.VeldSamurai[1] = other.gameObject.name;
            print(PhaseController.VeldSamurai[1] + "Is ingezet");
        }

        if (other.gameObject.tag == "Kaart") //Explosie op nieuwe locatie
        {
            // As in SamuraiCollider1, the effect spawns at this second slot's transform.
            Instantiate(explosion, transform.position, transform.rotation);
        }
    }

    void OnTriggerExit(Collider other)
    {
        // Index 1 is cleared on any exit, whichever object left.
        PhaseController.VeldSamurai[1] = null;
    }
}
/// <summary>
/// Same logic again for the third field position, using VeldSamurai index 2.
/// </summary>
public class SamuraiCollider3 : MonoBehaviour
{
    public GameObject explosion;
    public PhaseController PhaseController;
    // Start is called before the first frame update
    void Start()
    {
        GameObject Controller = GameObject.FindGameObjectWithTag("Overworld");
        PhaseController = Controller.GetComponent<PhaseController>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Identical branch list to the other classes; only index 2 is written.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Meditate(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "LeapBackwards(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;

            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "Katana(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "MoveForward(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "Onaginata(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "RollForward(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateLeft(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateRight(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "ShadowStep(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "ShurikenThrow(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "Sidestepleft(Clone)")
        {
            // The same DoubleKama remap applies in this slot.
            PhaseController.VeldSamurai[2] = "DoubleKama(Clone)";
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepLeft 1(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepRight(Clone)")
        {
            PhaseController.VeldSamurai[2] = other.gameObject.name;
            print(PhaseController.VeldSamurai[2] + "Is ingezet");
        }

        if (other.gameObject.tag == "Kaart") //Explosie op nieuwe locatie
        {
            Instantiate(explosion, transform.position, transform.rotation);
        }
    }

    void OnTriggerExit(Collider other)
    {
        // Leaves index 2 null until another matching card enters.
        PhaseController.VeldSamurai[2] = null;
    }

}
