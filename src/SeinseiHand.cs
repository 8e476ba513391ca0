/*
 * Draws the same list as NinjaHand, Trekkaart.HandSamurai on the Overworld object, but lays the
 * prefabs out at SenseiAnchor1 to 8. Start caches those anchor positions. DrawSensei checks fixed
 * slots of HandSamurai against expected names and clones the matching prefab at that slot's
 * position. Slots 5 and 6 share three possible names, slot 7 accepts four and slot 8 three, while
 * slots 0 to 3 accept one each.
 */
using UnityEngine;

public class SeinseiHand : MonoBehaviour {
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
	// Use this for initialization
	void Start () {

		// Read once at startup, so later anchor moves are ignored. A missing anchor makes Find
		// return null and this line throw, which leaves the later positions at zero.
		Locatie1 = GameObject.Find ("SenseiAnchor1").transform.position;
		Locatie2 = GameObject.Find ("SenseiAnchor2").transform.position;
		Locatie3 = GameObject.Find ("SenseiAnchor3").transform.position;
		Locatie4 = GameObject.Find ("SenseiAnchor4").transform.position;
		Locatie5 = GameObject.Find ("SenseiAnchor5").transform.position;
		Locatie6 = GameObject.Find ("SenseiAnchor6").transform.position;
		Locatie7 = GameObject.Find ("SenseiAnchor7").transform.position;
		Locatie8 = GameObject.Find ("SenseiAnchor8").transform.position;
	}
	
	// Update is called once per frame
	void Update () {

	}
	/// <summary>
	/// Adds new instances on every call without clearing older ones. The Overworld object, its
	/// Trekkaart and a HandSamurai reaching index 8 must exist, because the lookup and the index
	/// are repeated in every check. All cards use SenseiAnchor1's current rotation.
	/// </summary>
	public void DrawSensei () {
		if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[0] == "RotateLeft")
			{
				// For example "RotateLeft" in slot 0 spawns RotateLeft at Locatie1.
				Instantiate (RotateLeft, Locatie1, GameObject.Find ("SenseiAnchor1").transform.rotation); 	 	 		
				// Logs this component's rotation, not the new card's.
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[1] == "RotateRight")
			{
				Instantiate (RotateRight, Locatie2, GameObject.Find ("SenseiAnchor1").transform.rotation); 
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[2] == "Meditate")
			{
				Instantiate (Meditate, Locatie3, GameObject.Find ("SenseiAnchor1").transform.rotation); 
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[3] == "ShurikenThrow")
			{
				Instantiate (ShurikenThrow, Locatie4, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			// Slots 5 and 6 each take one of SidestepRight, MoveForward or SidestepLeft. A string
			// matches at most one of them, so at most one card lands at Locatie5 or Locatie6.
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "SidestepRight")
			{
				Instantiate (SidestepRight, Locatie5, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "MoveForward")
			{
				Instantiate (MoveForward, Locatie5, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "SidestepLeft")
			{
				Instantiate (SidestepLeft, Locatie5, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "SidestepRight")
			{
				Instantiate (SidestepRight, Locatie6, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "MoveForward")
			{
				Instantiate (MoveForward, Locatie6, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "SidestepLeft")
			{
				Instantiate (SidestepLeft, Locatie6, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "RollForward")
			{
				Instantiate (RollForward, Locatie7, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "ShadowStep")
			{
				Instantiate (ShadowStep, Locatie7, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			// Case-sensitive match on "LeapBackWard"; this name and "RollBackward" both produce
			// the LeapBackwards prefab at Locatie7.
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "LeapBackWard")
			{
				Instantiate (LeapBackwards, Locatie7, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "RollBackward")
			{
				Instantiate (LeapBackwards, Locatie7, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			// Slot 8 picks one of DoubleKama, Katana or Onaginata for Locatie8; any other name
			// there draws nothing.
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "DoubleKama")
			{
				Instantiate (DoubleKama, Locatie8, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "Katana")
			{
				Instantiate (Katana, Locatie8, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
			if(GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "Onaginata")
			{
				Instantiate (Onaginata, Locatie8, GameObject.Find ("SenseiAnchor1").transform.rotation);
				print (transform.rotation);
			}
	}
}
