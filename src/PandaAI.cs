/*
 * Plays the Panda side's cards automatically when the game mode matches either of two strings.
 * Update watches PhaseController.CurrentPlayer and, at the start of a Panda turn, starts a chain
 * that spawns one random card prefab on each of three fields. The chain runs strictly as
 * PandaPlaatsKaart1, Pauze1, PandaPlaatsKaart2, Pauze2, PandaPlaatsKaart3, Pauze3, and each pause
 * waits 0 to 2 whole seconds before handing on. The flags klaar, HebikKaarten and AantalGeplaatst
 * are reset whenever another player is current, and they gate Update so the chain starts once per
 * Panda turn. At the end of the chain, KlaarmetPlaatsen sets klaar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PandaAI : MonoBehaviour
{
    public PandaHand Pandahand;
    public PhaseController PhaseController;
    public bool HebikKaarten;
    /// <summary>
    /// Counts the cards placed in the current Panda turn. Update starts the chain only while this
    /// is 0, and each placement method adds 1, so it reaches 3 after a full chain.
    /// </summary>
    public float AantalGeplaatst;

    private GameObject Kaarten;

    /// <summary>
    /// World positions of the three Panda fields, read once in Start, so a field object that moves
    /// later is not followed.
    /// </summary>
    Vector3 Veld1;
    Vector3 Veld2;
    Vector3 Veld3;

    /// <summary>
    /// Becomes true only after the third pause finishes, and is reset to false on every frame in
    /// which it is not the Panda turn.
    /// </summary>
    bool klaar;
    public MonoBehaviour[] KaartControllers;
    public GameObject RotateLeft, RotateRight, Meditate, ShurikenThrow, TurnAround, MoveForward, Onaginata, RollForward, ShadowStep, SidestepLeft, SidestepRight, DoubleKama, Katana, LeapBackwards;

    //spel var
    float KaartNummer;
    float snelheid = 5;

    /// <summary>
    /// Looks up the shared object tagged "Overworld" and the three field objects by name. If any of
    /// them is missing, the dereference throws and the fields after it stay unset.
    /// </summary>
    void Start()
    {
        GameObject Overworld = GameObject.FindGameObjectWithTag("Overworld");
        PhaseController = Overworld.GetComponent<PhaseController>();
        Pandahand = Overworld.GetComponent<PandaHand>();
        Veld1 = GameObject.Find("PandaVeld1").transform.position;
        Veld2 = GameObject.Find("PandaVeld2").transform.position;
        Veld3 = GameObject.Find("PandaVeld3").transform.position;
    }


    void Update()
    {
        if(PhaseController.Gamemode == "Singeplayer" || PhaseController.Gamemode == "Spectate")
        {
            // Any frame where Panda is not current rearms the flags, so the next time
            // CurrentPlayer becomes "Panda" the chain can start again.
            if (PhaseController.CurrentPlayer != "Panda")
            {
                klaar = false;
                HebikKaarten = true;
                AantalGeplaatst = 0;
            }

            // The AantalGeplaatst == 0 test is what stops re-entry. PandaPlaatsKaart1 raises the
            // count to 1 in the same frame, so the next Update skips this branch even though klaar
            // is still false.
            if (PhaseController.CurrentPlayer == "Panda" && HebikKaarten == true && klaar == false && AantalGeplaatst == 0)
            {
                HebikKaarten = true;
                PandaPlaatsKaart1();
            }
        }
    }

    public void PandaPlaatsKaart1()
    {
        //rotate left
        //rotate right
        //Meditate
        //shuriken Throw
        //turnaround
        //moveforward
        //onaginata
        //Roll forward
        //shadowstep
        //sidestep left
        //sidestep right
        //double Kama
        //Katana
        //leap backwards

        float card = UnityEngine.Random.Range(1, 14);

        // The int overload of Random.Range excludes its upper bound, so card is a whole number
        // from 1 to 13 stored as a float, and each comparison below matches exactly one value. For
        // example, a roll of 7 spawns RollForward at Veld1. Every card takes its rotation from the
        // object named "PandaAnchor1".
        if (card == 1)
        {
            Instantiate(RotateLeft, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 2)
        {
            Instantiate(RotateRight, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 3)
        {
            Instantiate(Meditate, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 4)
        {
            Instantiate(ShurikenThrow, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 5)
        {
            Instantiate(MoveForward, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 6)
        {
            Instantiate(Onaginata, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 7)
        {
            Instantiate(RollForward, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 8)
        {
            Instantiate(ShadowStep, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 9)
        {
            Instantiate(SidestepLeft, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 10)
        {
            Instantiate(SidestepRight, Veld1,  GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 11)
        {
            Instantiate(DoubleKama, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 12)
        {
            Instantiate(Katana, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 13)
        {
            Instantiate(LeapBackwards, Veld1, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        // The count goes up before the coroutine starts, so the next Update already sees 1 and
        // skips the start branch.
        AantalGeplaatst += 1;

        StartCoroutine(Pauze1());
    }
    /// <summary>
    /// Uses the same random draw as PandaPlaatsKaart1 but spawns at Veld2, and is called only from
    /// Pauze1.
    /// </summary>
    public void PandaPlaatsKaart2()
    {
        //rotate left
        //rotate right
        //Meditate
        //shuriken Throw
        //turnaround
        //moveforward
        //onaginata
        //Roll forward
        //shadowstep
        //sidestep left
        //sidestep right
        //double Kama
        //Katana
        //leap backwards

        float card = UnityEngine.Random.Range(1, 14);

        if (card == 1)
        {
            Instantiate(RotateLeft, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 2)
        {
            Instantiate(RotateRight, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 3)
        {
            Instantiate(Meditate, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 4)
        {
            Instantiate(ShurikenThrow, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 5)
        {
            Instantiate(MoveForward, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 6)
        {
            Instantiate(Onaginata, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 7)
        {
            Instantiate(RollForward, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 8)
        {
            Instantiate(ShadowStep, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 9)
        {
            Instantiate(SidestepLeft, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 10)
        {
            Instantiate(SidestepRight, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 11)
        {
            Instantiate(DoubleKama, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 12)
        {
            Instantiate(Katana, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 13)
        {
            Instantiate(LeapBackwards, Veld2, GameObject.Find("PandaAnchor1").transform.rotation);
        }

        // The coroutine is started before the count is raised, but it suspends at its
        // WaitForSeconds, so the increment still happens before PandaPlaatsKaart3 runs.
        StartCoroutine(Pauze2());
        AantalGeplaatst += 1;
    }

    /// <summary>
    /// Third and last placement, at Veld3 with the same anchor rotation, called only from Pauze2.
    /// </summary>
    public void PandaPlaatsKaart3()
    {
        //rotate left
        //rotate right
        //Meditate
        //shuriken Throw
        //turnaround
        //moveforward
        //onaginata
        //Roll forward
        //shadowstep
        //sidestep left
        //sidestep right
        //double Kama
        //Katana
        //leap backwards

        float card = UnityEngine.Random.Range(1, 14);

        if (card == 1)
        {
            Instantiate(RotateLeft, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 2)
        {
            Instantiate(RotateRight, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 3)
        {
            Instantiate(Meditate, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 4)
        {
            Instantiate(ShurikenThrow, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 5)
        {
            Instantiate(MoveForward, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 6)
        {
            Instantiate(Onaginata, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 7)
        {
            Instantiate(RollForward, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 8)
        {
            Instantiate(ShadowStep, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 9)
        {
            Instantiate(SidestepLeft, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 10)
        {
            Instantiate(SidestepRight, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 11)
        {
            Instantiate(DoubleKama, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 12)
        {
            Instantiate(Katana, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        if (card == 13)
        {
            Instantiate(LeapBackwards, Veld3, GameObject.Find("PandaAnchor1").transform.rotation);
        }
        StartCoroutine(Pauze3());
        AantalGeplaatst += 1;
    }

    /// <summary>
    /// Random.Range(0, 3) with ints yields 0, 1 or 2, so the delay before the next card is a whole
    /// number of seconds. Even with 0, the yield suspends until a later frame.
    /// </summary>
    IEnumerator Pauze1()
    {
        int wait_time = UnityEngine.Random.Range(0, 3);
        yield return new WaitForSeconds(wait_time);
        PandaPlaatsKaart2();
    }

    IEnumerator Pauze2()
    {
        int wait_time = UnityEngine.Random.Range(0, 3);
        yield return new WaitForSeconds(wait_time);
        PandaPlaatsKaart3();
    }
    /// <summary>
    /// Closes the chain: after the last delay it marks placing as done instead of placing another
    /// card.
    /// </summary>
    IEnumerator Pauze3()
    {
        int wait_time = UnityEngine.Random.Range(0, 3);
        yield return new WaitForSeconds(wait_time);
        KlaarmetPlaatsen();
    }

    /// <summary>
    /// Only sets klaar; nothing here ends the turn or changes CurrentPlayer.
    /// </summary>
    void KlaarmetPlaatsen()
    {
        klaar = true;
    }
}
