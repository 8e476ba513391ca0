/*
 * Trigger zone for the first Panda field. When a known card clone enters, its name is written into
 * slot 0 of PhaseController.VeldPanda and logged, and any entering object tagged "Kaart" also
 * spawns the explosion prefab at the zone. Any object leaving the zone clears slot 0 to null. The
 * name checks are independent ifs, so an object that matches none leaves the slot unchanged but
 * can still set off the explosion.
 */
using UnityEngine;

public class PandaCollider1 : MonoBehaviour
{
    public GameObject explosion;

    public PhaseController PhaseController;


    /// <summary>
    /// Resolves the shared PhaseController from the object tagged "Overworld". Both trigger
    /// handlers dereference it, so it must exist before any card enters.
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
    /// Unity names spawned copies after their prefab plus "(Clone)", so these strings match cards
    /// created by Instantiate, such as those from PandaAI.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Meditate(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "LeapBackwards(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "Katana(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "MoveForward(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "Onaginata(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "RollForward(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateLeft(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateRight(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "ShadowStep(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "ShurikenThrow(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        // An entering "Sidestepleft(Clone)" is recorded under the name "DoubleKama(Clone)" rather
        // than its own.
        if (other.gameObject.name == "Sidestepleft(Clone)")
        {
            PhaseController.VeldPanda[0] = "DoubleKama(Clone)";
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepLeft 1(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepRight(Clone)")
        {
            PhaseController.VeldPanda[0] = other.gameObject.name;
            print(PhaseController.VeldPanda[0] + "Is ingezet");
        }
        // This check uses the tag rather than the name, so it fires for any tagged card, including
        // one not listed above.
        if (other.gameObject.tag == "Kaart")
        {
            Instantiate(explosion, this.transform.position, transform.rotation);
        }
    }

    /// <summary>
    /// Clears the slot on any exiting collider, not just the card that was recorded.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        PhaseController.VeldPanda[0] = null;
    }
}
