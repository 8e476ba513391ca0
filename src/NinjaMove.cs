/*
 * Works like the samurai anchor mover, but for objects named "Ninja...", starting at "Ninja3",
 * with a default snelheid of 5. It has no layer check: each Checkposition method always takes its
 * anchor's position as target and tags the anchor.
 */
using UnityEngine;

public class NinjaMove : MonoBehaviour {

	GameObject NinjaFront;
	GameObject NinjaLeft;
	GameObject NinjaBack;
	GameObject NinjaRight;
	GameObject NinjaParent;
	GameObject NinjaShadow;
	Vector3 front;
	Vector3 back;
	Vector3 left;
	Vector3 right;
	Vector3 shadow;
	public float snelheid = 5f;
	/// <summary>
	/// Private here, so only Start and the Checkposition methods change it.
	/// </summary>
	Vector3 target;

	// Use this for initialization
	void Start () {
		NinjaFront = GameObject.Find ("NinjaFront");
		NinjaLeft = GameObject.Find ("NinjaLeft");
		NinjaBack = GameObject.Find ("NinjaBack");
		NinjaRight = GameObject.Find ("NinjaRight");
		NinjaParent = GameObject.Find ("Ninja3");
		NinjaShadow = GameObject.Find ("NinjaShadow");
		target = NinjaParent.transform.position;
	}

	// Update is called once per frame
	void Update () {
		// With the default 5 at 50 fps, the object moves 0.1 units per frame toward target.
		float step = snelheid * Time.deltaTime;
		if (target.x >= -3.12f && target.x <= 4.13f && target.z >= -2f && target.z <= 5f) {
			transform.position = Vector3.MoveTowards (transform.position, target, step);
		}	
		if (Input.GetKeyDown (KeyCode.W)) {
			CheckpositionFront ();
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
	/// <summary>
	/// Returns the new target so a caller can read where the object is heading.
	/// </summary>
	public Vector3 CheckpositionFront(){
		front = NinjaFront.transform.position;
		target = front;
		NinjaFront.tag = "PlayerAnchorActive";
		return target;
	}
	public Vector3 CheckpositionBack(){		
		back = NinjaBack.transform.position;
		target = back;
		NinjaBack.tag = "PlayerAnchorActive";
		return target;
	}
	public Vector3 CheckpositionRight(){		
		right = NinjaRight.transform.position;
		target = right;
		NinjaRight.tag = "PlayerAnchorActive";
		return target;
	}
	public Vector3 CheckpositionLeft(){		
		left = NinjaLeft.transform.position;
		target = left;
		NinjaLeft.tag = "PlayerAnchorActive";
		return target;
	}
	/// <summary>
	/// The shadow is reached by an instant jump. An out-of-bounds shadow still becomes target, so
	/// Update then stops moving the object too.
	/// </summary>
	public void CheckpositionShadow(){		
		shadow = NinjaShadow.transform.position;
		target = shadow;
		NinjaShadow.tag = "PlayerAnchorActive";
		if (target.x >= -3.12f && target.x <= 4.13f && target.z >= -2f && target.z <= 5f) {
			transform.position = shadow;
		}
	}
}
