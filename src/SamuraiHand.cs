/*
 * Spawns the samurai's hand of card objects at fixed anchor points. Start caches the world
 * positions of NinjaAnchor1 through NinjaAnchor8. DrawSamurai later reads the HandSamurai string
 * array from the Trekkaart component on the object named Overworld, and instantiates the prefab
 * whose card name matches each checked entry at that entry's anchor. DrawSamurai depends on Start
 * having run first; before that the cached positions are still zero vectors, so cards would appear
 * at the world origin.
 */
using UnityEngine;

public class SamuraiHand : MonoBehaviour
{
    /// <summary>
    /// Anchor positions captured once in Start; moving an anchor afterwards does not change where
    /// cards spawn.
    /// </summary>
    Vector3 Locatie1;
    Vector3 Locatie2;
    Vector3 Locatie3;
    Vector3 Locatie4;
    Vector3 Locatie5;
    Vector3 Locatie6;
    Vector3 Locatie7;
    Vector3 Locatie8;
    Vector3 Locatie9;

    public GameObject RotateLeft;
    public GameObject RotateRight;
    public GameObject Meditate;
    public GameObject ShurikenThrow;
    public GameObject TurnAround;
    public GameObject MoveForward;
    public GameObject Onaginata;
    public GameObject RollForward;
    public GameObject ShadowStep;
    public GameObject SidestepLeft;
    public GameObject SidestepRight;
    public GameObject DoubleKama;
    public GameObject Katana;

    public GameObject LeapBackwards;

    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find only returns active objects, so each anchor must exist and be active
        // here or the transform access throws.
        Locatie1 = GameObject.Find("NinjaAnchor1").transform.position;
        Locatie2 = GameObject.Find("NinjaAnchor2").transform.position;
        Locatie3 = GameObject.Find("NinjaAnchor3").transform.position;
        Locatie4 = GameObject.Find("NinjaAnchor4").transform.position;
        Locatie5 = GameObject.Find("NinjaAnchor5").transform.position;
        Locatie6 = GameObject.Find("NinjaAnchor6").transform.position;
        Locatie7 = GameObject.Find("NinjaAnchor7").transform.position;
        Locatie8 = GameObject.Find("NinjaAnchor8").transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Each call adds new copies and removes none, so calling it twice leaves two sets of cards.
    /// Every card takes NinjaAnchor1's rotation; only the position varies by hand entry.
    /// </summary>
    public void DrawSamurai()
    {


        // Entries 0 to 3 each accept one fixed card name, and any other value there spawns nothing
        // for that entry. Every check repeats GameObject.Find and GetComponent, so an active
        // object named exactly Overworld with a Trekkaart must be present for the whole call.
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[0] == "RotateLeft")
        {
            Instantiate(RotateLeft, Locatie1, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[1] == "RotateRight")
        {
            Instantiate(RotateRight, Locatie2, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[2] == "Meditate")
        {
            Instantiate(Meditate, Locatie3, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[3] == "ShurikenThrow")
        {
            Instantiate(ShurikenThrow, Locatie4, GameObject.Find("NinjaAnchor1").transform.rotation);
        }

        //SamuraiMove1
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "SidestepRight")
        {
            // Entries 5 and 6 offer the same three movement cards at Locatie5 and Locatie6; the
            // names differ, so at most one card spawns per entry.
            Instantiate(SidestepRight, Locatie5, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "MoveForward")
        {
            Instantiate(MoveForward, Locatie5, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "SidestepLeft")
        {
            Instantiate(SidestepLeft, Locatie5, GameObject.Find("NinjaAnchor1").transform.rotation);
        }

        //SamuraiMove2
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "SidestepRight")
        {
            Instantiate(SidestepRight, Locatie6, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "MoveForward")
        {
            Instantiate(MoveForward, Locatie6, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "SidestepLeft")
        {
            Instantiate(SidestepLeft, Locatie6, GameObject.Find("NinjaAnchor1").transform.rotation);
        }

        //SamuraiMove3
        
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "RollForward")
        {
            Instantiate(RollForward, Locatie7, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "ShadowStep")
        {
            Instantiate(ShadowStep, Locatie7, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "LeapBackWard")
        {
            // Matches only the exact spelling LeapBackWard with a capital W, since string equality
            // is case-sensitive.
            Instantiate(LeapBackwards, Locatie7, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "RollBackward")
        {
            // RollBackward reuses the LeapBackwards prefab, so both hand names put the same card
            // on the table.
            Instantiate(LeapBackwards, Locatie7, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        

        //SamuraiMove4
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "DoubleKama")
        {
            // Entry 8 chooses among DoubleKama, Katana and Onaginata, spawned at Locatie8.
            Instantiate(DoubleKama, Locatie8, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
      
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "Katana")
        {
            Instantiate(Katana, Locatie8, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "Onaginata")
        {
            Instantiate(Onaginata, Locatie8, GameObject.Find("NinjaAnchor1").transform.rotation);
        }
    }
}
