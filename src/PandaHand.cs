/*
 * Spawns the panda's hand of cards as prefab clones in the scene. Start caches the world positions
 * of eight anchor objects, PandaAnchor1 to PandaAnchor8, so Start must run before DrawPanda.
 * DrawPanda then reads the string array HandSamurai from the Trekkaart component on the Overworld
 * object. It compares fixed slots of that array with card names and clones the matching prefab at
 * that slot's anchor. Every clone takes PandaAnchor1's rotation, whichever anchor it is placed at.
 */
using UnityEngine;

public class PandaHand : MonoBehaviour {

    /// <summary>
    /// Anchor positions set in Start. Until Start runs they hold Vector3.zero, so a card drawn
    /// earlier would appear at the world origin.
    /// </summary>
    private Vector3 Locatie1;
    private Vector3 Locatie2;
    private Vector3 Locatie3;
    private Vector3 Locatie4;
    private Vector3 Locatie5;
    private Vector3 Locatie6;
    private Vector3 Locatie7;
    private Vector3 Locatie8;
    private Vector3 Locatie9;
    /// <summary>
    /// Prefabs cloned by DrawPanda when the hand holds the name matched to them.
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

	void Start () {
        // GameObject.Find looks objects up by name and returns null when none matches, so a
        // missing anchor makes Start throw here. Positions are copied once, so anchors moved later
        // do not change where cards appear.
        Locatie1 = GameObject.Find("PandaAnchor1").transform.position;
        Locatie2 = GameObject.Find("PandaAnchor2").transform.position;
        Locatie3 = GameObject.Find("PandaAnchor3").transform.position;
        Locatie4 = GameObject.Find("PandaAnchor4").transform.position;
        Locatie5 = GameObject.Find("PandaAnchor5").transform.position;
        Locatie6 = GameObject.Find("PandaAnchor6").transform.position;
        Locatie7 = GameObject.Find("PandaAnchor7").transform.position;
        Locatie8 = GameObject.Find("PandaAnchor8").transform.position;
    }
	
	void Update () {
		
	}

    /// <summary>
    /// Each check runs GameObject.Find and GetComponent again, so every call reads the hand as it
    /// is at that moment. Calling DrawPanda twice clones every matching card a second time, because
    /// nothing here removes earlier clones.
    /// </summary>
    public void DrawPanda()
    {
        // Slot 0 is matched against one name only; any other value in it spawns nothing.
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[0] == "RotateLeft")
        {
            // The rotation always comes from PandaAnchor1, even though the position comes from the
            // slot's own anchor. The print call logs this object's rotation to the console.
            Instantiate(RotateLeft, Locatie1, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[1] == "RotateRight")
        {
            Instantiate(RotateRight, Locatie2, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[2] == "Meditate")
        {
            Instantiate(Meditate, Locatie3, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[3] == "ShurikenThrow")
        {
            Instantiate(ShurikenThrow, Locatie4, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        // Slot 5 goes to Locatie5 and can hold one of three movement cards. The ifs are separate,
        // but a slot's string can equal only one name, so at most one prefab spawns per slot.
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "SidestepRight")
        {
            Instantiate(SidestepRight, Locatie5, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "MoveForward")
        {
            Instantiate(MoveForward, Locatie5, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5] == "SidestepLeft")
        {
            Instantiate(SidestepLeft, Locatie5, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        // Slot 6 repeats slot 5's three-way choice, placed at Locatie6.
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "SidestepRight")
        {
            Instantiate(SidestepRight, Locatie6, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "MoveForward")
        {
            Instantiate(MoveForward, Locatie6, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6] == "SidestepLeft")
        {
            Instantiate(SidestepLeft, Locatie6, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        // Slot 7 is checked against four names, all placed at Locatie7.
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "RollForward")
        {
            Instantiate(RollForward, Locatie7, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "ShadowStep")
        {
            Instantiate(ShadowStep, Locatie7, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        // The match is case-sensitive, so "LeapBackWard" must be spelled exactly like this in the
        // hand. Both this name and "RollBackward" below clone the LeapBackwards prefab.
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "LeapBackWard")
        {
            Instantiate(LeapBackwards, Locatie7, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7] == "RollBackward")
        {
            Instantiate(LeapBackwards, Locatie7, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        // Slot 8 chooses among three weapon cards, DoubleKama, Katana or Onaginata, all placed at
        // Locatie8.
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "DoubleKama")
        {
            Instantiate(DoubleKama, Locatie8, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "Katana")
        {
            Instantiate(Katana, Locatie8, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
        if (GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8] == "Onaginata")
        {
            Instantiate(Onaginata, Locatie8, GameObject.Find("PandaAnchor1").transform.rotation);
            print(this.transform.rotation);
        }
    }
}
