/*
 * Lays out the cards named in the Overworld's Trekkaart.HandSamurai list as prefab instances at a
 * row of scene anchors. Start caches the world positions of EchteNinjaAnchor1 to 8 once. DrawNinja
 * later compares fixed slots of HandSamurai with expected card names and clones the matching
 * prefab at that slot's cached position. Each slot accepts only its own small set of names, so a
 * name in any other slot draws nothing.
 */
using UnityEngine;

public class NinjaHand : MonoBehaviour {
	/// <summary>
	/// Filled in Start from the EchteNinjaAnchor with the same number; DrawNinja reads them as
	/// spawn positions.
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
	/// <summary>
	/// Prefabs assigned in the Inspector; DrawNinja clones one of these for each matching slot.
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
	// Use this for initialization
	void Start () {
		// Positions are read only once, so moving an anchor later does not move cards drawn
		// afterwards. If an anchor is missing or inactive, Find returns null and this line throws,
		// which leaves the remaining positions at zero.
		Locatie1 = GameObject.Find ("EchteNinjaAnchor1").transform.position;
		Locatie2 = GameObject.Find ("EchteNinjaAnchor2").transform.position;
		Locatie3 = GameObject.Find ("EchteNinjaAnchor3").transform.position;
		Locatie4 = GameObject.Find ("EchteNinjaAnchor4").transform.position;
		Locatie5 = GameObject.Find ("EchteNinjaAnchor5").transform.position;
		Locatie6 = GameObject.Find ("EchteNinjaAnchor6").transform.position;
		Locatie7 = GameObject.Find ("EchteNinjaAnchor7").transform.position;
		Locatie8 = GameObject.Find ("EchteNinjaAnchor8").transform.position;
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Every call spawns new instances without removing earlier ones, so calling it twice leaves
	/// duplicate cards. Overworld is searched again for each check, so it must exist with a
	/// Trekkaart, and HandSamurai must reach index 8. All cards take the rotation of
	/// EchteNinjaAnchor1, looked up at call time, not the rotation of their own anchor.
	/// </summary>
	public void DrawNinja () {
		// Slots 0 to 3 each accept one name and map to Locatie1 to Locatie4; for example
		// "Meditate" in slot 2 spawns Meditate at Locatie3.
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[0] == "RotateLeft")
		{
			Instantiate (RotateLeft, Locatie1, GameObject.Find ("EchteNinjaAnchor1").transform.rotation); 	 	 		
			// Logs this component's own rotation, not the new card's.
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[1] == "RotateRight")
		{
			Instantiate (RotateRight, Locatie2, GameObject.Find ("EchteNinjaAnchor1").transform.rotation); 
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[2] == "Meditate")
		{
			Instantiate (Meditate, Locatie3, GameObject.Find ("EchteNinjaAnchor1").transform.rotation); 
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[3] == "ShurikenThrow")
		{
			Instantiate (ShurikenThrow, Locatie4, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		// Slots 5 and 6 each accept SidestepRight, MoveForward or SidestepLeft. One string equals
		// at most one name, so each slot spawns at most one card, at Locatie5 or Locatie6.
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "SidestepRight")
		{
			Instantiate (SidestepRight, Locatie5, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "MoveForward")
		{
			Instantiate (MoveForward, Locatie5, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "SidestepLeft")
		{
			Instantiate (SidestepLeft, Locatie5, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "SidestepRight")
		{
			Instantiate (SidestepRight, Locatie6, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "MoveForward")
		{
			Instantiate (MoveForward, Locatie6, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "SidestepLeft")
		{
			Instantiate (SidestepLeft, Locatie6, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		// Slot 7 accepts four names. Both "LeapBackWard" and "RollBackward" spawn the
		// LeapBackwards prefab, and the match is case-sensitive.
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "RollForward")
		{
			Instantiate (RollForward, Locatie7, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "ShadowStep")
		{
			Instantiate (ShadowStep, Locatie7, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "LeapBackWard")
		{
			Instantiate (LeapBackwards, Locatie7, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "RollBackward")
		{
			Instantiate (LeapBackwards, Locatie7, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		// Slot 8 picks one of three prefabs for Locatie8; any other name there draws nothing.
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "DoubleKama")
		{
			Instantiate (DoubleKama, Locatie8, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "Katana")
		{
			Instantiate (Katana, Locatie8, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "Onaginata")
		{
			Instantiate (Onaginata, Locatie8, GameObject.Find ("EchteNinjaAnchor1").transform.rotation);
			print (transform.rotation);
		}
	}
}
