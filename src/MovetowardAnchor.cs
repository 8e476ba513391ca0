/*
 * Moves this object toward an anchor chosen with W, A, S or D. Start looks up six objects by name
 * and sets the first target to the position of "echtesamurai3". Update glides toward target only
 * while target lies within x -3.12 to 4.13 and z -2 to 5. Each Checkposition method tags its
 * anchor "PlayerAnchorActive" and takes the anchor's position as the new target only when the
 * anchor is on layer 13.
 */
using UnityEngine;

public class MovetowardAnchor : MonoBehaviour {

	GameObject SamuraiFront;
	GameObject SamuraiLeft;
	GameObject SamuraiBack;
	GameObject SamuraiRight;
	GameObject SamuraiParent;
	GameObject SamuraiShadow;
	Vector3 front;
	Vector3 back;
	Vector3 left;
	Vector3 right;
	Vector3 shadow;
	/// <summary>
	/// Speed in units per second. It has no default, so the object stays still unless a value is
	/// set in the Inspector.
	/// </summary>
	public float snelheid;
	public Vector3 target;

	// Use this for initialization
	void Start () {
		SamuraiFront = GameObject.Find ("SamuraiFront");
		SamuraiLeft = GameObject.Find ("SamuraiLeft");
		SamuraiBack = GameObject.Find ("SamuraiBack");
		SamuraiRight = GameObject.Find ("SamuraiRight");
		SamuraiParent = GameObject.Find ("echtesamurai3");
		SamuraiShadow = GameObject.Find ("SamuraiShadow");
		target = SamuraiParent.transform.position;
	}

	// Update is called once per frame
	void Update () {
		// For example, snelheid 5 at 60 fps gives a step of about 0.083 per frame. MoveTowards
		// never overshoots target.
		float step = snelheid * Time.deltaTime;
		// When target is out of bounds the object does not move at all, and it waits until a new
		// target is chosen.
		if (target.x >= -3.12f && target.x <= 4.13f && target.z >= -2f && target.z <= 5f) {
			transform.position = Vector3.MoveTowards (transform.position, target, step);
		}
		if (Input.GetKeyDown (KeyCode.W)) {
			CheckpositionFront ();
			// Prints the last front position that was accepted, or the zero vector if none has
			// been.
			print (front);
		}
		if (Input.GetKeyDown (KeyCode.A)) {
			CheckpositionLeft ();
		}
		if (Input.GetKeyDown (KeyCode.S)) {
			CheckpositionBack ();
		}
		if (Input.GetKeyDown (KeyCode.D)) {
			CheckpositionRight ();
		}
	}
	public void CheckpositionFront(){
		// The tag is set even when the move is refused, and nothing here resets it.
		SamuraiFront.tag = "PlayerAnchorActive";
		// This passes only for layer 13, so any other layer leaves target unchanged.
		if (SamuraiFront.layer != 14 && SamuraiFront.layer == 13) {
			front = SamuraiFront.transform.position;
			target = front;
		}
	}
	private void MoveDaarwerkelijk(){
	}
	public void CheckpositionBack(){		
		SamuraiBack.tag = "PlayerAnchorActive";
		if (SamuraiBack.layer != 14 && SamuraiBack.layer == 13) {
			back = SamuraiBack.transform.position;
			target = back;
		}
	}
	public void CheckpositionRight(){		
		SamuraiRight.tag = "PlayerAnchorActive";
		if (SamuraiRight.layer != 14 && SamuraiRight.layer == 13) {
			right = SamuraiRight.transform.position;
			target = right;
		}
	}
	public void CheckpositionLeft(){
		SamuraiLeft.tag = "PlayerAnchorActive";
		if (SamuraiLeft.layer != 14 && SamuraiLeft.layer == 13) {
			left = SamuraiLeft.transform.position;
			target = left;
		}
	}
	/// <summary>
	/// No key in Update calls this method.
	/// </summary>
	public void CheckpositionShadow(){		
		SamuraiShadow.tag = "PlayerAnchorActive";
		if (SamuraiShadow.layer != 14 && SamuraiShadow.layer == 13) {
			shadow = SamuraiShadow.transform.position;
			target = shadow;
		}
		// The shadow anchor is reached by an instant jump instead of a glide, under the same
		// bounds, only when it was taken as the target above.
		if (target.x >= -3.12f && target.x <= 4.13f && target.z >= -2f && target.z <= 5f && SamuraiShadow.layer == 13) {
			transform.position = shadow;
		}
	}
}
