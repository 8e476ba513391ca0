using UnityEngine;
using System.Collections;

public class rotate : MonoBehaviour {
	private bool left;
	private bool  right;
	private bool draaien;
	private Quaternion doel;
	
	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// t grows by deltaTime/inTime each frame, so 90 degrees take about 0.8 s. The loop stops while
	/// t is still below 1, so the turn ends by setting toAngle itself.
	/// </summary>
	private IEnumerator RotateMe(Vector3 byAngles, float inTime) {
		var fromAngle = transform.rotation;
		// The target is fixed at the start. A turn that stops a running one goes on from that
		// turn's target.
		var toAngle = Quaternion.Euler((draaien ? doel.eulerAngles : transform.eulerAngles) + byAngles);
		doel = toAngle;
		draaien = true;
		for(var t = 0f; t < 1; t += Time.deltaTime/inTime) {
			transform.rotation = Quaternion.Slerp(fromAngle, toAngle, t);
			yield return null;
		}
		transform.rotation = toAngle;
		draaien = false;
		
	}
	
	// Update is called once per frame
	void Update () {
		// The flags are consumed on the next Update, so EnableLeft and EnableRight only take
		// effect on a frame where this component is enabled.
		if (Input.GetKeyDown("e") || right) {
			StopAllCoroutines();
			StartCoroutine(RotateMe(Vector3.up * 90, 0.8f));
			right = false;
		}
		
		if (Input.GetKeyDown("q")|| left) {
			StopAllCoroutines();
			StartCoroutine(RotateMe(Vector3.up * -90, 0.8f));
			left = false;
		}
		
	}
	
	/// <summary>
	/// Called by PhaseController for a "RotateLeft(Clone)" card. The turn itself starts in the next
	/// Update.
	/// </summary>
	public void EnableLeft(){
		left = true;
		print("Draai links");

	}
	
	public void EnableRight(){
		right = true;
		print("Draai rechts");

	}
	

}
