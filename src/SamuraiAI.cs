/*
 * Plays three random cards for the Samurai when the game is in spectate mode. Start takes
 * PhaseController and SamuraiHand from the object tagged Overworld and caches the positions of
 * SamuraiVeld1 to 3. Each frame, Update resets its counters while another player is active. When
 * the Samurai turn begins, it calls SamuraiPlaatsKaart1. That call starts a chain of coroutines
 * that place cards on Veld1, Veld2 and Veld3 with random pauses and finally set klaar. The
 * counters keep this chain from restarting every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SamuraiAI : MonoBehaviour {
	public SamuraiHand Samuraihand;
	public PhaseController PhaseController;
	/// <summary>
	/// Must be true for placing to start; set back to true every frame while another player is
	/// current.
	/// </summary>
	public bool HebikKaarten;
	/// <summary>
	/// Cards placed this turn: 0 before the first, 3 once the chain has run. Update starts the
	/// chain only while this is 0.
	/// </summary>
	public float AantalGeplaatst;
	GameObject Kaarten;
	Vector3 Veld1;
	Vector3 Veld2;
	Vector3 Veld3;
	/// <summary>
	/// Set by KlaarmetPlaatsen after the third card; cleared on every frame in which the current
	/// player is not Samurai.
	/// </summary>
	bool klaar;
	public MonoBehaviour[] KaartControllers;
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
	float snelheid = 5;
	// Use this for initialization
	void Start () {
		var Overworld = GameObject.FindGameObjectWithTag ("Overworld");
		PhaseController = Overworld.GetComponent<PhaseController> ();
		Samuraihand = Overworld.GetComponent<SamuraiHand> ();
		// Cached once; a missing field object makes Find return null and this line throw.
		Veld1 = GameObject.Find ("SamuraiVeld1").transform.position;
		Veld2 = GameObject.Find ("SamuraiVeld2").transform.position;
		Veld3 = GameObject.Find ("SamuraiVeld3").transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		// Exact string comparison; in any other Gamemode this component does nothing.
		if (PhaseController.Gamemode == "Spectate") {
			if(PhaseController.CurrentPlayer != "Samurai") {
				// Re-arms the AI on each frame of the other players' turns, so the next Samurai
				// turn starts from a clean state.
				klaar = false;
				HebikKaarten = true;
				AantalGeplaatst = 0;
			}
			if(PhaseController.CurrentPlayer == "Samurai" && HebikKaarten == true) {
				if(klaar == false) {
					// SamuraiPlaatsKaart1 raises AantalGeplaatst to 1 before returning. On the
					// next frame this test fails, so Update starts the chain only once per turn,
					// and the coroutines drive the rest.
					if(AantalGeplaatst == 0) {
						HebikKaarten = true;
						SamuraiPlaatsKaart1 ();
					}
				}
			}
		}
	}

	/// <summary>
	/// Places one random card on Veld1, counts it and schedules the second card through Pauze1.
	/// </summary>
	public void SamuraiPlaatsKaart1 () {
		// The int overload of Random.Range excludes its upper bound, so the result is 1 to 13, and
		// each value matches exactly one branch below; for example 6 spawns Onaginata. The value
		// is stored as a float but is always whole, so the == tests are exact.
		float KaartNummer = Random.Range (1, 14);

		if(KaartNummer == 1)
		{
			// Cards on every field take the rotation of NinjaAnchor1, found anew at each call.
			Instantiate (RotateLeft, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 2)
		{
			Instantiate (RotateRight, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 3)
		{
			Instantiate (Meditate, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 4)
		{
			Instantiate (ShurikenThrow, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 5)
		{
			Instantiate (MoveForward, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 6)
		{
			Instantiate (Onaginata, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 7)
		{
			Instantiate (RollForward, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 8)
		{
			Instantiate (ShadowStep, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 9)
		{
			Instantiate (SidestepLeft, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 10)
		{
			Instantiate (SidestepRight, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 11)
		{
			Instantiate (DoubleKama, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 12)
		{
			Instantiate (Katana, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 13)
		{
			Instantiate (LeapBackwards, Veld1, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}

		AantalGeplaatst++;
		StartCoroutine (Pauze1 ());
	}


	/// <summary>
	/// Same draw on Veld2. The coroutine starts before the counter rises, which has no effect
	/// because Pauze2 yields before placing anything.
	/// </summary>
	public void SamuraiPlaatsKaart2 () {
		float KaartNummer = Random.Range (1, 14);
		if(KaartNummer == 1)
		{
			Instantiate (RotateLeft, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 2)
		{
			Instantiate (RotateRight, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 3)
		{
			Instantiate (Meditate, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 4)
		{
			Instantiate (ShurikenThrow, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 5)
		{
			Instantiate (MoveForward, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 6)
		{
			Instantiate (Onaginata, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 7)
		{
			Instantiate (RollForward, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 8)
		{
			Instantiate (ShadowStep, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 9)
		{
			Instantiate (SidestepLeft, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 10)
		{
			Instantiate (SidestepRight, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 11)
		{
			Instantiate (DoubleKama, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 12)
		{
			Instantiate (Katana, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 13)
		{
			Instantiate (LeapBackwards, Veld2, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		StartCoroutine (Pauze2 ());
		AantalGeplaatst++;
	}

	/// <summary>
	/// Third and last card, on Veld3; afterwards AantalGeplaatst is 3, and Pauze3 ends this turn's
	/// placing.
	/// </summary>
	public void SamuraiPlaatsKaart3 () {
		float KaartNummer = Random.Range (1, 14);
		if(KaartNummer == 1)
		{
			Instantiate (RotateLeft, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 2)
		{
			Instantiate (RotateRight, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 3)
		{
			Instantiate (Meditate, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 4)
		{
			Instantiate (ShurikenThrow, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 5)
		{
			Instantiate (MoveForward, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 6)
		{
			Instantiate (Onaginata, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 7)
		{
			Instantiate (RollForward, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 8)
		{
			Instantiate (ShadowStep, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 9)
		{
			Instantiate (SidestepLeft, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 10)
		{
			Instantiate (SidestepRight, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 11)
		{
			Instantiate (DoubleKama, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 12)
		{
			Instantiate (Katana, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		if(KaartNummer == 13)
		{
			Instantiate (LeapBackwards, Veld3, GameObject.Find ("NinjaAnchor1").transform.rotation);
		}
		StartCoroutine (Pauze3 ());
		AantalGeplaatst++;
	}
	/// <summary>
	/// Waits a whole number of seconds, 0, 1 or 2, before the next step. Across the three pauses,
	/// placing finishes between 0 and 6 seconds after the first card.
	/// </summary>
	IEnumerator Pauze1 () {
		int wait_time = Random.Range(0, 3);
		yield return new WaitForSeconds (wait_time);
		SamuraiPlaatsKaart2();
	}
	
	IEnumerator Pauze2 () {
		int wait_time = Random.Range(0, 3);
		yield return new WaitForSeconds (wait_time);
		SamuraiPlaatsKaart3 ();
	}
	IEnumerator Pauze3 () {
		int wait_time = Random.Range(0, 3);
		yield return new WaitForSeconds (wait_time);
		KlaarmetPlaatsen();
	}
	/// <summary>
	/// Once klaar is true, Update takes no further action until another player's turn clears it.
	/// </summary>
	void KlaarmetPlaatsen () {
		klaar = true;
	}
}
