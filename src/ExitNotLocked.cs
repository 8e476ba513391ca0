using UnityEngine;

public class ExitNotLocked : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Empty handler, so leaving the trigger does nothing.
	/// </summary>
	void OnTriggerExit (Collider other){
		
	}
}
