using UnityEngine;
using System.Collections;

public class rotate : MonoBehaviour {
	private bool left;
	private bool  right;
	
	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// t grows by deltaTime/inTime each frame, so 90 degrees take about 0.8 s. The loop stops while
	/// t is still below 1, so the last frame can land slightly short of toAngle.
	/// </summary>
	private IEnumerator RotateMe(Vector3 byAngles, float inTime) {
		var fromAngle = transform.rotation;
		// The target is fixed from the rotation at the start. Overlapping calls each slerp from
		// their own start, and the last to write each frame wins.
		var toAngle = Quaternion.Euler(transform.eulerAngles + byAngles);
		for(var t = 0f; t < 1; t += Time.deltaTime/inTime) {
			transform.rotation = Quaternion.Slerp(fromAngle, toAngle, t);
			yield return null;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		// The flags are consumed on the next Update, so EnableLeft and EnableRight only take
		// effect on a frame where this component is enabled.
		if (Input.GetKeyDown("e") || right) {
			StartCoroutine(RotateMe(Vector3.up * 90, 0.8f));
			right = false;
		}
		
		if (Input.GetKeyDown("q")|| left) {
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
