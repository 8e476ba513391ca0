/*
 * Tracks the card on the third Ninja field through PhaseController.VeldNinja[2]. When a card clone
 * enters the trigger its name is stored, any exit sets the slot back to null, and objects tagged
 * "Kaart" also spawn an explosion.
 */
using UnityEngine;

public class NinjaCollider3 : MonoBehaviour
{
    public GameObject explosion;

    /// <summary>
    /// Taken in Start from the "Overworld" object. The same shared array is written by the
    /// colliders for fields 1 and 2 at indices 0 and 1.
    /// </summary>
    public PhaseController PhaseController;
    // Start is called before the first frame update
    void Start()
    {
        GameObject Overworld = GameObject.FindGameObjectWithTag("Overworld");
        PhaseController = Overworld.GetComponent<PhaseController>();
    }

    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Each branch writes the slot and then prints it. When several cards enter, the last one wins.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // Matches the "(Clone)" suffix that Unity adds to instantiated objects.
        if (other.gameObject.name == "Meditate(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        if (other.gameObject.name == "LeapBackwards(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        if (other.gameObject.name == "Katana(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        if (other.gameObject.name == "MoveForward(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        if (other.gameObject.name == "Onaginata(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        if (other.gameObject.name == "RollForward(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        if (other.gameObject.name == "RotateLeft(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        if (other.gameObject.name == "RotateRight(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        if (other.gameObject.name == "ShadowStep(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");
        }
        if (other.gameObject.name == "ShurikenThrow(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        // "Sidestepleft(Clone)" is recorded in slot 2 as "DoubleKama(Clone)".
        if (other.gameObject.name == "Sidestepleft(Clone)")
        {
            PhaseController.VeldNinja[2] = "DoubleKama(Clone)";
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        if (other.gameObject.name == "SideStepLeft 1(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        if (other.gameObject.name == "SideStepRight(Clone)")
        {
            PhaseController.VeldNinja[2] = other.gameObject.name;
            print(PhaseController.VeldNinja[2] + "Is ingezet");

        }
        // Runs after the name tests, and runs for any tagged object, listed name or not.
        if (other.gameObject.tag == "Kaart")
        {

            Instantiate(explosion, transform.position, transform.rotation);
        }
    }

    /// <summary>
    /// Empties slot 2 whenever any collider exits, even while another card is still inside the
    /// trigger.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        PhaseController.VeldNinja[2] = null;
    }
}
