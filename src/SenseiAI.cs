/*
 * Places the computer-controlled Sensei's cards during its turn in single-player or spectate
 * games. Each frame, Update reads the shared mode and turn strings from the PhaseController on the
 * object tagged "Overworld". When the Sensei's turn begins, it puts a random card prefab on the
 * first of three board positions. A chain of coroutines then waits a random 0 to 2 seconds before
 * each of the next two cards. The counters and flags reset while another player holds the turn, so
 * the sequence runs once per Sensei turn.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SenseiAI : MonoBehaviour
{
    //Andere Scripts 
    public SeinseiHand Senseihand;
    public PhaseController PhaseController;

    /// <summary>
    /// Set to true while another player has the turn, and required to be true before a sequence
    /// starts. This class only ever sets it to true.
    /// </summary>
    public bool HebikKaarten;
    /// <summary>
    /// Number of cards placed in the current Sensei turn, from 0 to 3; it is a float but holds only
    /// whole counts.
    /// </summary>
    public float AantalGeplaatst;
    GameObject Kaarten;

    //Points in the Scene
    private Vector3 Veld1;
    private Vector3 Veld2;
    private Vector3 Veld3;

    /// <summary>
    /// Becomes true after the third card and its pause, and is reset to false when the turn passes
    /// to another player.
    /// </summary>
    private bool klaar;




    //Cards
    public MonoBehaviour[] KaartControllers;

    /// <summary>
    /// Card prefabs assigned in the Inspector; the placement methods map the random numbers 1 to 13
    /// onto them in the order tested there.
    /// </summary>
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
    float KaartNummer;

    float snelheid = 5.0f;

    // Use this for initialization
    void Start()
    {
        // Start and the first Update throw a NullReferenceException unless the object tagged
        // "Overworld" carries PhaseController and SeinseiHand, and the three SenseiVeld objects
        // exist.
        GameObject findOverworld = GameObject.FindGameObjectWithTag("Overworld");
        PhaseController = findOverworld.GetComponent<PhaseController>();
        Senseihand = findOverworld.GetComponent<SeinseiHand>();

        Veld1 = GameObject.Find("SenseiVeld1").transform.position;
        Veld2 = GameObject.Find("SenseiVeld2").transform.position;
        Veld3 = GameObject.Find("SenseiVeld3").transform.position;

    }
    // Update is called once per frame
    void Update()
    {
        // Mode strings are compared exactly, including the spelling "Singeplayer"; in any other
        // mode the Sensei does nothing.
        if (PhaseController.Gamemode == "Singeplayer" || PhaseController.Gamemode == "Spectate")
        {
            // While any other player has the turn, this re-arms the state every frame, so the next
            // Sensei turn starts with zero cards placed.
            if (PhaseController.CurrentPlayer != "Sensei")
            {
                klaar = false;
                HebikKaarten = true;
                AantalGeplaatst = 0;
            }

            // All four conditions hold only in the first Sensei frame. SenseiPlaatsKaart1 raises
            // AantalGeplaatst to 1 before returning, so later frames skip this block while the
            // coroutines place the other two cards.
            if ((PhaseController.CurrentPlayer == "Sensei") && (HebikKaarten == true) && (klaar == false) && (AantalGeplaatst == 0))
            {

                HebikKaarten = true;
                SenseiPlaatsKaart1();


            }
        }
    }
    public void SenseiPlaatsKaart1()
    {
        // The integer overload of Random.Range excludes its upper bound, so this gives a whole
        // number from 1 to 13, and exactly one test below matches. For example, 4 instantiates
        // ShurikenThrow at Veld1, rotated like the scene object SenseiAnchor1.
        float KaartNummer = UnityEngine.Random.Range(1, 14);

        if (KaartNummer == 1)
        {
            Instantiate(RotateLeft, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 2)
        {
            Instantiate(RotateRight, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 3)
        {
            Instantiate(Meditate, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 4)
        {
            Instantiate(ShurikenThrow, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 5)
        {
            Instantiate(MoveForward, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 6)
        {
            Instantiate(Onaginata, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 7)
        {
            Instantiate(RollForward, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 8)
        {
            Instantiate(ShadowStep, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 9)
        {
            Instantiate(SidestepLeft, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 10)
        {
            Instantiate(SidestepRight, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 11)
        {
            Instantiate(DoubleKama, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 12)
        {
            Instantiate(Katana, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 13)
        {
            Instantiate(LeapBackwards, Veld1, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        // Counting before the pause is what stops Update from starting a second sequence next
        // frame.
        AantalGeplaatst++;
        StartCoroutine(Pauze1());
    }
    public void SenseiPlaatsKaart2()
    {
        // Same 1 to 13 choice as the first card, placed at Veld2; it is called only from Pauze1.
        float KaartNummer = UnityEngine.Random.Range(1, 14);

        if (KaartNummer == 1)
        {
            Instantiate(RotateLeft, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 2)
        {
            Instantiate(RotateRight, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 3)
        {
            Instantiate(Meditate, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 4)
        {
            Instantiate(ShurikenThrow, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 5)
        {
            Instantiate(MoveForward, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 6)
        {
            Instantiate(Onaginata, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 7)
        {
            Instantiate(RollForward, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 8)
        {
            Instantiate(ShadowStep, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 9)
        {
            Instantiate(SidestepLeft, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 10)
        {
            Instantiate(SidestepRight, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 11)
        {
            Instantiate(DoubleKama, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 12)
        {
            Instantiate(Katana, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 13)
        {
            Instantiate(LeapBackwards, Veld2, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        // Pauze2 stops at its wait before this method returns, so the count reaches 2 before the
        // third card is placed.
        StartCoroutine(Pauze2());
        AantalGeplaatst++;

    }
    public void SenseiPlaatsKaart3()
    {
        // Third and last card, at Veld3; after Pauze3 the sequence is marked finished rather than
        // placing more.
        float KaartNummer = UnityEngine.Random.Range(1, 14);

        if (KaartNummer == 1)
        {
            Instantiate(RotateLeft, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 2)
        {
            Instantiate(RotateRight, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 3)
        {
            Instantiate(Meditate, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 4)
        {
            Instantiate(ShurikenThrow, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 5)
        {
            Instantiate(MoveForward, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 6)
        {
            Instantiate(Onaginata, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 7)
        {
            Instantiate(RollForward, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 8)
        {
            Instantiate(ShadowStep, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 9)
        {
            Instantiate(SidestepLeft, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 10)
        {
            Instantiate(SidestepRight, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 11)
        {
            Instantiate(DoubleKama, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 12)
        {
            Instantiate(Katana, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        if (KaartNummer == 13)
        {
            Instantiate(LeapBackwards, Veld3, GameObject.Find("SenseiAnchor1").transform.rotation);
        }
        StartCoroutine(Pauze3());
        AantalGeplaatst++;

    }
    /// <summary>
    /// Integer Random.Range(0, 3) gives 0, 1 or 2, so the Sensei waits up to two seconds before the
    /// next card.
    /// </summary>
    IEnumerator Pauze1()
    {
        int wait_time = UnityEngine.Random.Range(0, 3);
        yield return new WaitForSeconds(wait_time);
        SenseiPlaatsKaart2();
    }
    IEnumerator Pauze2()
    {
        int wait_time = UnityEngine.Random.Range(0, 3);

        yield return new WaitForSeconds(wait_time);
        SenseiPlaatsKaart3();

    }
    IEnumerator Pauze3()
    {
        int wait_time = UnityEngine.Random.Range(0, 3);

        yield return new WaitForSeconds(wait_time);
        KlaarmetPlaatsen();

    }

    /// <summary>
    /// With klaar true, Update starts nothing more until the turn passes away and back.
    /// </summary>
    void KlaarmetPlaatsen()
    {
        klaar = true;
    }

}
