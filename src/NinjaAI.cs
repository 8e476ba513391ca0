/*
 * Makes the Ninja side take its turn on its own in the "Singeplayer" and "Spectate" modes by
 * placing three random card prefabs, one on each Ninja field. Update watches
 * PhaseController.CurrentPlayer. On the first frame of the Ninja turn it calls NinjaPlaatsKaart1.
 * From there, control runs in a fixed chain: card 1, Pauze1, card 2, Pauze2, card 3, Pauze3, then
 * KlaarmetPlaatsen. Each pause lasts 0 or 1 second, so the whole turn takes between 0 and 3
 * seconds of waiting. The flags klaar and HebikKaarten and the counter AantalGeplaatst carry state
 * between Update and the chain, and are reset whenever another player is current.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NinjaAI : MonoBehaviour
{
    public NinjaHand Ninjahand;
    public PhaseController PhaseController;
    /// <summary>
    /// Set to true on every frame that another player is current. It is one of the four conditions
    /// Update checks before it starts a placement chain.
    /// </summary>
    public bool HebikKaarten;
    /// <summary>
    /// Number of cards placed this Ninja turn: 0 before the chain starts, 3 after it ends. It is
    /// only ever zeroed or raised by 1, so comparing this float to 0 exactly is reliable.
    /// </summary>
    public float AantalGeplaatst;

    GameObject Kaarten;

    /// <summary>
    /// World positions of the three Ninja fields. They are read once in Start, so moving those
    /// scene objects later does not change where cards appear.
    /// </summary>
    Vector3 Veld1;
    Vector3 Veld2;
    Vector3 Veld3;

    float snelheid = 3f;
    /// <summary>
    /// Becomes true only when Pauze3 finishes. It goes back to false while another player is
    /// current.
    /// </summary>
    bool klaar;

    public MonoBehaviour[] KaartControllers;

    /// <summary>
    /// Holds the whole number 1 to 13 returned by Random.Range. These small integers are exact as
    /// floats, so the == tests in the placement methods match reliably.
    /// </summary>
    float KaartNummer;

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
        // Requires an object tagged "Overworld" that carries PhaseController and NinjaHand. It
        // also needs scene objects named NinjaVeld1 to NinjaVeld3; if Find returns null, reading
        // .transform throws.
        GameObject Overworld = GameObject.FindGameObjectWithTag("Overworld");
        PhaseController = Overworld.GetComponent<PhaseController>();

        Ninjahand = Overworld.GetComponent<NinjaHand>();

        Veld1 = GameObject.Find("NinjaVeld1").transform.position;
        Veld2 = GameObject.Find("NinjaVeld2").transform.position;
        Veld3 = GameObject.Find("NinjaVeld3").transform.position;



    }

    // Update is called once per frame
    void Update()
    {

        // In any other Gamemode string the AI does nothing.
        if (PhaseController.Gamemode == "Singeplayer" || PhaseController.Gamemode == "Spectate")
        {
            // This resets the state on every non-Ninja frame so the next Ninja turn starts from
            // zero. It does not stop coroutines that were already started.
            if (PhaseController.CurrentPlayer != "Ninja")
            {
                klaar = false;
                HebikKaarten = true;
                AantalGeplaatst = 0;
            }
            // Passes only on the first Ninja frame. NinjaPlaatsKaart1 raises AantalGeplaatst to 1
            // straight away, so this test fails on later frames and a second chain never starts.
            if (PhaseController.CurrentPlayer == "Ninja" && HebikKaarten == true && klaar == false && AantalGeplaatst == 0)

            {
                HebikKaarten = true;
                NinjaPlaatsKaart1();

            }
        }


        
    }
    public void NinjaPlaatsKaart1()
    {
            // With int arguments the upper bound is excluded, so the result is 1 to 13, each
            // equally likely. For example, 13 selects LeapBackwards.
            KaartNummer = Random.Range(1, 14);

            if (KaartNummer == 1)
            {
                // The position comes from Veld1. The rotation is taken from the scene object
                // "EchteNinjaAnchor1", which is looked up by name on every placement.
                Instantiate(RotateLeft, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
            else if (KaartNummer == 2)
            {
                Instantiate(RotateRight, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
            else if (KaartNummer == 3)
            {
                Instantiate(Meditate, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 4)
            {
                Instantiate(ShurikenThrow, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 5)
            {
                Instantiate(MoveForward, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
            else if (KaartNummer == 6)
            {
                Instantiate(Onaginata, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 7)
            {
                Instantiate(RollForward, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 8)
            {
                Instantiate(ShadowStep, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 9)
            {
                Instantiate(SidestepLeft, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 10)
            {
                Instantiate(SidestepRight, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 11)
            {
                Instantiate(DoubleKama, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 12)
            {
                Instantiate(Katana, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 13)
            {                           
                Instantiate(LeapBackwards, Veld1, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        // Counts this card, then hands control to Pauze1, which places the second card after its
        // wait.
        AantalGeplaatst += 1;
        StartCoroutine(Pauze1());

        
    }
    /// <summary>
    /// Second link of the chain, started only by Pauze1. It uses the same 13-way pick and places
    /// the card at Veld2 with the anchor 1 rotation.
    /// </summary>
    public void NinjaPlaatsKaart2()
    {
        KaartNummer = Random.Range(1, 14);

            if (KaartNummer == 1)
            {
                Instantiate(RotateLeft, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 2)
            {
                Instantiate(RotateRight, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 3)
            {
                Instantiate(Meditate, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 4)
            {
                Instantiate(ShurikenThrow, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 5)
            {
                Instantiate(MoveForward, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 6)
            {
                Instantiate(Onaginata, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 7)
            {
                Instantiate(RollForward, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 8)
            {
                Instantiate(ShadowStep, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 9)
            {
                Instantiate(SidestepLeft, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 10)
            {
                Instantiate(SidestepRight, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 11)
            {
                Instantiate(DoubleKama, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 12)
            {
                Instantiate(Katana, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 13)
            {
                Instantiate(LeapBackwards, Veld2, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        // StartCoroutine runs Pauze2 only up to its first yield. So the increment on the next line
        // still happens before NinjaPlaatsKaart3 can run.
        StartCoroutine(Pauze2());
        AantalGeplaatst +=1;
    }
    /// <summary>
    /// Third link, started by Pauze2. It places the last card of the turn at Veld3.
    /// </summary>
    public void NinjaPlaatsKaart3()
    {

        KaartNummer = Random.Range(1, 14);

            if (KaartNummer == 1)
            {
                Instantiate(RotateLeft, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 2)
            {
                Instantiate(RotateRight, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 3)
            {
                Instantiate(Meditate, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 4)
            {
                Instantiate(ShurikenThrow, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 5)
            {
                Instantiate(MoveForward, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 6)
            {
                Instantiate(Onaginata, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 7)
            {
                Instantiate(RollForward, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 8)
            {
                Instantiate(ShadowStep, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 9)
            {
                Instantiate(SidestepLeft, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 10)
            {
                Instantiate(SidestepRight, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 11)
            {
                Instantiate(DoubleKama, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 12)
            {
                Instantiate(Katana, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }
        else if (KaartNummer == 13)
            {
                Instantiate(LeapBackwards, Veld3, GameObject.Find("EchteNinjaAnchor1").transform.rotation);
            }


        // After this wait, KlaarmetPlaatsen ends the turn, leaving AantalGeplaatst at 3.
        StartCoroutine(Pauze3());
        AantalGeplaatst +=1;
    }

    /// <summary>
    /// Random.Range(0, 2) on ints yields 0 or 1, so the pause is either zero seconds or one second.
    /// </summary>
    IEnumerator Pauze1()
    {
        int wait_time = Random.Range(0, 2);
        yield return new WaitForSeconds(wait_time);

        NinjaPlaatsKaart2();
    }
    /// <summary>
    /// Same 0 or 1 second pause, placed between the second and third cards.
    /// </summary>
    IEnumerator Pauze2()
    {
        int wait_time = Random.Range(0, 2);
        yield return new WaitForSeconds(wait_time);

        NinjaPlaatsKaart3();
    }

    /// <summary>
    /// Final pause, after the third card and before the turn is marked finished.
    /// </summary>
    IEnumerator Pauze3()
    {
        int wait_time = Random.Range(0, 2);
        yield return new WaitForSeconds(wait_time);

        KlaarmetPlaatsen();
    }

    /// <summary>
    /// Marks the chain as finished, which keeps the Update gate closed until another player takes
    /// over.
    /// </summary>
    void KlaarmetPlaatsen()
    {
        klaar = true;
    }


}
