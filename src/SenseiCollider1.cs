/*
 * Tracks which card lies on the Sensei's first board slot by writing the entering card's name into
 * slot 0 of the shared VeldSensei array on the Overworld PhaseController. It clears that slot when
 * any collider leaves. Objects tagged "Kaart" also spawn the explosion effect at this slot.
 */
using UnityEngine;

public class SenseiCollider1 : MonoBehaviour {
    public GameObject explosion;
    public PhaseController PhaseController;


    // Use this for initialization
	void Start ()
    {
        // Needs an object tagged "Overworld" that carries a PhaseController; otherwise this lookup
        // or the first trigger event throws a NullReferenceException.
        GameObject findOverworld = GameObject.FindGameObjectWithTag("Overworld");
        PhaseController = findOverworld.GetComponent<PhaseController>();
    }
	// Update is called once per frame
	void Update ()
    {

	}
    /// <summary>
    /// Names are matched exactly and case-sensitively against instance names, which Unity suffixes
    /// with "(Clone)" when it instantiates a prefab. A collider whose name is not listed leaves
    /// slot 0 as it was.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Meditate(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "LeapBackwards(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "Katana(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "MoveForward(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "Onaginata(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "RollForward(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateLeft(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "RotateRight(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "ShadowStep(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "ShurikenThrow(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        // An object named exactly "Sidestepleft(Clone)" is stored as "DoubleKama(Clone)", not
        // under its own name.
        if (other.gameObject.name == "Sidestepleft(Clone)")
        {
            PhaseController.VeldSensei[0] = "DoubleKama(Clone)";
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepLeft 1(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        if (other.gameObject.name == "SideStepRight(Clone)")
        {
            PhaseController.VeldSensei[0] = other.gameObject.name;
            print(PhaseController.VeldSensei[0] + "Is ingezet");
        }
        // Separate from the name checks above: any object tagged "Kaart" spawns the effect,
        // whether or not its name was recorded.
        if (other.gameObject.tag == "Kaart")
        {
            Instantiate(explosion, transform.position, transform.rotation);
        }
    }
    /// <summary>
    /// Clears slot 0 when any collider leaves, not only the recorded one, so another object passing
    /// through empties the slot while a card still lies here.
    /// </summary>
    void OnTriggerExit(Collider other)
    {

        PhaseController.VeldSensei[0] = null;
      
    }
}
