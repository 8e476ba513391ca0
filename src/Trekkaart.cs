/*
 * Draws a random Samurai hand when F is pressed: two movement cards go into slots 5 and 6 of
 * HandSamurai, one special card into slot 7 and one attack card into slot 8, while slots 0 to 4
 * keep their set entries. Duplicate entries in the three pools set the odds, and the per-card
 * tallies add up across draws and are printed after each one. The per-kind counters block further
 * draws of each kind until G or ResetKaarten sets them back to 0.
 */
using UnityEngine;

public class Trekkaart : MonoBehaviour
{
    private float moverandomnum;
    private float MovementKaarten;
    private float AttackKaarten;
    private float SpecialMovement;
    public int MoveF, SideL, SideR, LeapB, RolF, ShadS, DoubleK, Onagi, Kata;

    public GameObject Kaart1, Kaart2, Kaart3, Kaart4, Kaart5, Kaart6, Kaart7, Kaart8, Kaart9;

    private string number = ".";
    

   

    /// <summary>
    /// 12 of the 20 entries are MoveForward and 4 each are SidestepLeft and SidestepRight, giving
    /// chances of 60, 20 and 20 percent per draw.
    /// </summary>
    private string[] MoveKaarten = {"MoveForward", "MoveForward", "MoveForward", "MoveForward",
                                    "MoveForward", "MoveForward", "MoveForward", "MoveForward",
                                    "MoveForward", "MoveForward", "MoveForward", "MoveForward",
                                    "SidestepLeft", "SidestepLeft", "SidestepLeft", "SidestepLeft",
                                    "SidestepRight", "SidestepRight", "SidestepRight", "SidestepRight" };

    /// <summary>
    /// 10 LeapBackward, 6 RollForward and 4 Shadowstep out of 20 entries: 50, 30 and 20 percent.
    /// </summary>
    private string[] SpecialKaart = {"LeapBackward", "LeapBackward", "LeapBackward", "LeapBackward", "LeapBackward",
                                     "LeapBackward", "LeapBackward", "LeapBackward", "LeapBackward", "LeapBackward",
                                     "RollForward", "RollForward", "RollForward", "RollForward", "RollForward",
                                     "RollForward", "Shadowstep", "Shadowstep", "Shadowstep", "Shadowstep"
    };

    /// <summary>
    /// Four entries each, so every attack card has a one in three chance.
    /// </summary>
    private string[] AttackKaart = {"DoubleKama", "DoubleKama", "DoubleKama", "DoubleKama",
                                    "Onaginata", "Onaginata", "Onaginata", "Onaginata",
                                    "Katana", "Katana", "Katana", "Katana"
    };

    /// <summary>
    /// The draw methods overwrite slots 5 to 8; slots 0 to 4 are never written here.
    /// </summary>
    public string[] HandSamurai = { "RotateLeft", "RotateRight","Meditate","ShurikenThrow","TurnAround",
                                          "MoveForward", "MoveForward", "ShadowStep", "DoubleKama" };

    public string[] EchteHandSamurai = { "RotateLeft", "RotateRight", "Meditate", "ShurikenThrow", "TurnAround",
                                          "o", "o", "o", "o"};
   
    public string[] HandPanda = { "RotateLeft", "RotateRight", "Meditate", "ShurikenThrow", "TurnAround",
                                          "o", "o", "o", "o"};

    public string[] HandSensei = { "RotateLeft", "RotateRight", "Meditate", "ShurikenThrow", "TurnAround",
                                                "o", "o", "o", "o"};

    
    
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The order matters only for the printout, since each method draws from its own pool and
        // checks its own counter.
        if (Input.GetKeyDown(KeyCode.F))
        {
            Trekmovement();
            TrekSpecial();
            TrekAttack();
            PrintAantal();

        }
        // Same zeroing as ResetKaarten. Without it, a second F press leaves the hand unchanged,
        // because each counter is already at its limit.
        if (Input.GetKeyDown(KeyCode.G))
        {
            MoveF = 0;
            SideL = 0;
            SideR = 0;
            LeapB = 0;
            RolF = 0;
            ShadS = 0;
            DoubleK = 0;
            Onagi = 0;
            Kata = 0;
            MovementKaarten = 0f;
            AttackKaarten = 0f;
            SpecialMovement = 0f;
        }
    }


    public void Trekmovement()
    {
        // Random.Range with ints excludes the upper bound, so each index from 0 to Length - 1 can
        // come up. The card is drawn before the loop, so each recursion level handles exactly one
        // card.
        string randommove = MoveKaarten[Random.Range(0, MoveKaarten.Length)];
       

        // Every entry in MoveKaarten must match one of the branches below; otherwise the counter
        // never rises and this loop never ends. One full draw ends with MovementKaarten at 3. The
        // outer call fills slot 5 and the recursive call fills slot 6, which also ends the loop.
        while (MovementKaarten < 3f)
        {
            
            if (randommove == "MoveForward")
            {
                MoveF++;
                MovementKaarten++;
                // Starting from 0, the first card raises the counter to 1, fills slot 5 and
                // recurses. The second card raises it to 2, fills slot 6, and the extra increment
                // makes it 3. Back in the outer call the counter is 3, so no further branch or
                // loop pass runs, and two tallies have each risen by one.
                if (MovementKaarten < 2)
                {
                    HandSamurai[5] = "MoveForward";
                    Trekmovement();
                    
                }
                if (MovementKaarten == 2)
                {
                    HandSamurai[6] = "MoveForward";
                    MovementKaarten++;
                    
                }
            }
                
            if (randommove == "SidestepLeft")
            {
                SideL++;
                MovementKaarten++;
                if (MovementKaarten < 2)
                {
                    HandSamurai[5] = "SidestepLeft";
                    Trekmovement();
                    
                }
                if (MovementKaarten == 2)
                {
                    HandSamurai[6] = "SidestepLeft";
                    MovementKaarten++;
                    
                }
            }
            

            if (randommove == "SidestepRight")
            {
                SideR++;
                MovementKaarten++;
                if (MovementKaarten < 2)
                {
                    HandSamurai[5] = "SidestepRight";
                    Trekmovement();
                    
                }
                if (MovementKaarten == 2)
                {
                    HandSamurai[6] = "SidestepRight";
                    MovementKaarten++;
                    
                }
            }
        }
    }
    public void TrekSpecial()
    {
        string randomspecial = SpecialKaart[Random.Range(0, SpecialKaart.Length)];

        // Only one special card per hand: once the counter is 1, later calls still draw but change
        // nothing until a reset.
        if (SpecialMovement < 1f)
        {
            if (randomspecial == "LeapBackward")
            {
                LeapB++;
                SpecialMovement++;
                HandSamurai[7] = "LeapBackWard";

            }
            if (randomspecial == "RollForward")
            {
                RolF++;
                SpecialMovement++;
                HandSamurai[7] = "RollForward";

            }
            if (randomspecial == "Shadowstep")
            {
                ShadS++;
                SpecialMovement++;
                HandSamurai[7] = "ShadowStep";
            }
        }
    }

    public void TrekAttack()
    {
        string randomAttack = AttackKaart[Random.Range(0, AttackKaart.Length)];

        // Same single-card limit as the special draw, using the attack counter.
        if (AttackKaarten < 1f)
        {
            if (randomAttack == "DoubleKama")
            {
                DoubleK++;
                AttackKaarten++;
                HandSamurai[8] = "DoubleKama";
            }
            if (randomAttack == "Onaginata")
            {
                Onagi++;
                AttackKaarten++;
                HandSamurai[8] = "Onaginata";

            }
            if (randomAttack == "Katana")
            {
                Kata++;
                AttackKaarten++;
                HandSamurai[8] = "Katana";

            }
        }
    }
    void PrintAantal()
    {
        print("Moveforward =" + MoveF + "Sideleft=" + SideL + "Sideright=" + SideR);
        print("Leapbackward =" + LeapB + "Rollforward =" + RolF + "Shadowstep =" + ShadS);
        print("DoubleKama =" + DoubleK + "Onaginata =" + Onagi + "Katana =" + Kata);
    }

    /// <summary>
    /// Zeroes the tallies and the three draw counters so the next F press can fill slots 5 to 8
    /// again; the hand itself keeps its last cards.
    /// </summary>
    public void ResetKaarten()
    {
        MoveF = 0;
        SideL = 0;
        SideR = 0;
        LeapB = 0;
        RolF = 0;
        ShadS = 0;
        DoubleK = 0;
        Onagi = 0;
        Kata = 0;
        MovementKaarten = 0f;
        AttackKaarten = 0f;
        SpecialMovement = 0f;
    }

    public void ConvertStringtoGameobject()
    {
        if(HandSamurai[8] == "Katana")
        {
            // Resources.Load takes a path inside a Resources folder without the file extension.
            // For any other card in slot 8, Kaart1 is left as it was.
            Kaart1 = Resources.Load("kaarten/pool/katana", typeof(GameObject)) as GameObject;
           
        }
    }
}
