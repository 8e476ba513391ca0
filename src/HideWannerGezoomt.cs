/*
 * Each frame, this reads game state from the PhaseController on the object tagged "Overworld" and
 * shows or hides UI objects to match. Start must find that controller before Update runs, because
 * Update reads it on every frame. The checks in Update run in order, and a later one overrides an
 * earlier one in the same frame, so their order decides whether ChangePhase ends up visible. The
 * public methods hide single objects or load the "HoofdScherm" scene when called, and a coroutine
 * flag lets only one 12-second timer run at a time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class HideWannerGezoomt : MonoBehaviour {	

	public GameObject GuiPhase;
	public GameObject ActionButton;
	public GameObject Drawknoppen;
	public GameObject ChangePhase;
	public GameObject DrawButton;
	public GameObject MainMenu;
	/// <summary>
	/// True while WachtTimerAf is waiting. Update sets it and the coroutine clears it.
	/// </summary>
	private bool Timeraanhetlopen;
	public PhaseController Geselecteerd;


	void Start () {
		GameObject GameController = GameObject.FindGameObjectWithTag ("Overworld");
		// If no object has the "Overworld" tag, FindGameObjectWithTag returns null and this line
		// throws, so Update then fails on every frame.
		Geselecteerd = GameController.GetComponent <PhaseController>();
	}
	// Update is called once per frame
	void Update () {
		// Drawknoppen follows Aanhetzoomen on every frame: hidden while it is true, shown while it
		// is false.
		if (Geselecteerd.Aanhetzoomen == true) {
			Drawknoppen.gameObject.SetActive (false);
		}
		if(Input.GetKeyDown(KeyCode.Escape)){
		}
		if (Geselecteerd.Aanhetzoomen == false) {
			Drawknoppen.gameObject.SetActive (true); 
		}
		// For player "o" these are hidden. No later check in Update shows ChangePhase for "o",
		// because each show check names another player.
		if (Geselecteerd.CurrentPlayer == "o") {
			ChangePhase.gameObject.SetActive (false);
			GuiPhase.gameObject.SetActive (false);
		}
		// In "Multiplayer", a player whose Alive flag is false gets ChangePhase, so that turn can
		// be passed.
		if (Geselecteerd.Gamemode == "Multiplayer" && Geselecteerd.CurrentPlayer == "Sensei" && Geselecteerd.SenseiAlive == false) {
			ChangePhase.gameObject.SetActive (true);
		}
		if (Geselecteerd.Gamemode == "Multiplayer" && Geselecteerd.CurrentPlayer == "Samurai" && Geselecteerd.SamuraiAlive == false) {
			ChangePhase.gameObject.SetActive (true);
		}
		if (Geselecteerd.Gamemode == "Multiplayer" && Geselecteerd.CurrentPlayer == "Ninja" && Geselecteerd.NinjaAlive == false) {
			ChangePhase.gameObject.SetActive (true);
		}
		if (Geselecteerd.Gamemode == "Multiplayer" && Geselecteerd.CurrentPlayer == "Panda" && Geselecteerd.PandaAlive == false) {
			ChangePhase.gameObject.SetActive (true);
		}
		// Update never shows ActionButton again, so for any player other than "o" it stays hidden.
		if (Geselecteerd.CurrentPlayer != "o") {
			ActionButton.gameObject.SetActive (false);
		}
		// ChangePhase shows once the first three entries of the player's Veld array all differ
		// from "nieks". For example, {"a","b","nieks"} keeps it hidden. This Samurai check has no
		// Gamemode test.
		if (Geselecteerd.CurrentPlayer == "Samurai" && Geselecteerd.VeldSamurai[0] != "nieks" && Geselecteerd.VeldSamurai[1] != "nieks" && Geselecteerd.VeldSamurai[2] != "nieks") {
			ChangePhase.gameObject.SetActive (true);
		}
		if (Geselecteerd.Gamemode == "Multiplayer" && Geselecteerd.CurrentPlayer == "Panda" && Geselecteerd.VeldPanda[0] != "nieks" && Geselecteerd.VeldPanda[1] != "nieks" && Geselecteerd.VeldPanda[2] != "nieks") {
			ChangePhase.gameObject.SetActive (true);
		}
		if (Geselecteerd.Gamemode == "Multiplayer" && Geselecteerd.CurrentPlayer == "Ninja" && Geselecteerd.VeldNinja[0] != "nieks" && Geselecteerd.VeldNinja[1] != "nieks" && Geselecteerd.VeldNinja[2] != "nieks") {
			ChangePhase.gameObject.SetActive (true);
		}
		if (Geselecteerd.Gamemode == "Multiplayer" && Geselecteerd.CurrentPlayer == "Sensei" && Geselecteerd.VeldSensei[0] != "nieks" && Geselecteerd.VeldSensei[1] != "nieks" && Geselecteerd.VeldSensei[2] != "nieks") {
			ChangePhase.gameObject.SetActive (true);
		}

		// This runs after the show checks above, so in "Singeplayer" mode only Samurai's turn
		// keeps the button.
		if (Geselecteerd.CurrentPlayer != "Samurai" && Geselecteerd.Gamemode == "Singeplayer") {
			ChangePhase.gameObject.SetActive (false);			
		}
		// The flag stops a new coroutine from starting on each frame while CurrentPlayer stays
		// "o".
		if(Geselecteerd.CurrentPlayer == "o" && Timeraanhetlopen == false){
			Timeraanhetlopen = true;
			StartCoroutine(WachtTimerAf());
		}
	}

	public void HideDrawButton(){
		// This hide lasts only until the next Update, which does not touch DrawButton.
		DrawButton.gameObject.SetActive (false);
	}
	public void RoyeerNextbutton(){
		// Update may show ChangePhase again on the next frame if a show condition still holds.
		ChangePhase.gameObject.SetActive (false);
	}
	public void BackToMenu(){
		// The scene is loaded by name, so it must be in the build settings.
		SceneManager.LoadScene("HoofdScherm");
	}
	private IEnumerator WachtTimerAf(){
		// Its only effect is clearing the flag after 12 seconds of scaled time.
		yield return new WaitForSeconds(12);
		Timeraanhetlopen = false;
	}
}
