/*
 * Runs each character's card draw once per turn. Every frame it reads PhaseController's Gamemode,
 * CurrentPlayer and alive flags. When a character is on turn, alive and not yet drawn, it asks
 * Trekkaart for a fresh attack, movement and special draw, then has that character's hand take its
 * cards. The Samurai draws in "Singeplayer" and "Multiplayer", and the other three draw only in
 * "Multiplayer". The per-character flags block repeat draws until CurrentPlayer becomes "o".
 */
using UnityEngine;

public class AutodrawSamurai : MonoBehaviour {

    public Trekkaart Trekkaart;
    public PhaseController PhaseController;
    public SamuraiHand SamuraiHand;
    public PandaHand PandaHand;
    public SeinseiHand SenseiHand;
    public NinjaHand NinjaHand;
    /// <summary>
    /// Once-per-turn guards: without them the draw would repeat on every frame of the same turn,
    /// because the turn check stays true for many frames.
    /// </summary>
    bool SamuraiGedrawt = false;
    bool PandaGedrawt = false;
    bool NinjaGedrawt = false;
    bool SenseiGedrawt = false;
    
	// Use this for initialization
	void Start () {
        // All six references come from the single object tagged Overworld, so Update needs that
        // object to carry each component.
        GameObject Manager = GameObject.FindGameObjectWithTag("Overworld");
        Trekkaart = Manager.GetComponent<Trekkaart>();
        PhaseController = Manager.GetComponent<PhaseController>();
        SamuraiHand = Manager.GetComponent<SamuraiHand>();
        PandaHand = Manager.GetComponent<PandaHand>();
        SenseiHand = Manager.GetComponent<SeinseiHand>();
        NinjaHand = Manager.GetComponent<NinjaHand>();
	}
	
	// Update is called once per frame
	void Update () {

        if (PhaseController.Gamemode == "Singeplayer" || PhaseController.Gamemode == "Multiplayer")
        {
            // Example: CurrentPlayer is "Samurai", SamuraiAlive is true and SamuraiGedrawt is
            // false, so the draw runs once; the next frame the flag makes this test fail.
            if (PhaseController.CurrentPlayer == "Samurai" && PhaseController.SamuraiAlive == true && SamuraiGedrawt != true)
            {
                // Every branch uses the same order: reset, then the attack, movement and special
                // draws, then the hand draw, so the hand reads freshly drawn cards.
                Trekkaart.ResetKaarten();
                Trekkaart.TrekAttack();
                Trekkaart.Trekmovement();
                Trekkaart.TrekSpecial();
                SamuraiHand.DrawSamurai();
                SamuraiGedrawt = true;
            }
        }
        if (PhaseController.Gamemode == "Multiplayer")
        {
            if (PhaseController.CurrentPlayer == "Sensei" && PhaseController.SenseiAlive == true && SenseiGedrawt != true)
            {
                Trekkaart.ResetKaarten();
                Trekkaart.TrekAttack();
                Trekkaart.Trekmovement();
                Trekkaart.TrekSpecial();
                SenseiHand.DrawSensei();
                SenseiGedrawt = true;
            }
            if (PhaseController.CurrentPlayer == "Panda" && PhaseController.PandaAlive == true && PandaGedrawt != true)
            {
                print("De panda mag nu trekken");
                Trekkaart.ResetKaarten();
                Trekkaart.TrekAttack();
                Trekkaart.Trekmovement();
                Trekkaart.TrekSpecial();
                PandaHand.DrawPanda();
                PandaGedrawt = true;
            }
            if (PhaseController.CurrentPlayer == "Ninja" && PhaseController.NinjaAlive == true && NinjaGedrawt != true)
            {
                Trekkaart.ResetKaarten();
                Trekkaart.TrekAttack();
                Trekkaart.Trekmovement();
                Trekkaart.TrekSpecial();
                NinjaHand.DrawNinja();
                NinjaGedrawt = true;
            }
        }
		// "o" is the state between rounds. Clearing all four flags here lets each character draw
		// again when its turn next comes.
		if(PhaseController.CurrentPlayer =="o")
		{
			SamuraiGedrawt = false; 
            PandaGedrawt = false;
            NinjaGedrawt = false;
            SenseiGedrawt = false;
		}
	}
}
