/*
 * Tracks the card on the Sensei's second board slot by storing the entering object's name in
 * VeldSensei[1] of the shared PhaseController found on the "Overworld" object. It empties that
 * entry on any exit. Objects tagged "Kaart" also produce the explosion effect at this collider.
 */
using UnityEngine;

public class SenseiCollider2 : MonoBehaviour {
    public GameObject explosion;
    public PhaseController PhaseController;


    // Use this for initialization
    void Start()
    {
        // The object tagged "Overworld" with a PhaseController must exist; otherwise this lookup
        // or the first trigger event throws a NullReferenceException.
        GameObject findOverworld = GameObject.FindGameObjectWithTag("Overworld");
        PhaseController = findOverworld.GetComponent<PhaseController>();
    }
    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Each test compares the full instance name, including Unity's "(Clone)" suffix for
    /// instantiated prefabs, exactly and with case. Any name not listed leaves VeldSensei[1]
    /// unchanged.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Meditate(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "LeapBackwards(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "Katana(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "MoveForward(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "Onaginata(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "RollForward(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateLeft(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateRight(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "ShadowStep(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "ShurikenThrow(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        // An object named exactly "Sidestepleft(Clone)" is recorded as "DoubleKama(Clone)" instead
        // of by its own name.
        if (other.gameObject.name == "Sidestepleft(Clone)")
        {
            PhaseController.VeldSensei[1] = "DoubleKama(Clone)";
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepLeft 1(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepRight(Clone)")
        {
            PhaseController.VeldSensei[1] = other.gameObject.name;
            print(PhaseController.VeldSensei[1] + "Is ingezet");
        }
        // Runs for every object tagged "Kaart", independent of whether a name test above matched.
        if (other.gameObject.tag == "Kaart")
        {
            Instantiate(explosion, transform.position, transform.rotation);
        }
    }
    /// <summary>
    /// Any leaving collider sets VeldSensei[1] to null, even one that was never recorded, so
    /// another object crossing the trigger clears the entry while a card still rests here.
    /// </summary>
    void OnTriggerExit(Collider other)
    {

        PhaseController.VeldSensei[1] = null;

    }
}
