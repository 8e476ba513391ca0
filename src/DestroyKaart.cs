/*
 * Pressing U moves every PlayerAnchor-tagged object back to layer 13, and Destroy removes every
 * object tagged Kaart.
 */
using UnityEngine;

public class DestroyKaart : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.U)) {
			print("Reset Layers");
			GameObject[] allObjects = GameObject.FindGameObjectsWithTag("PlayerAnchor"); 
			foreach(GameObject anchor in allObjects)
			{
				anchor.layer = 13;
			}
		}

	}
	public void Destroy(){
		GameObject[] allObjects = GameObject.FindGameObjectsWithTag("Kaart");
		foreach(GameObject kaart in allObjects)
		{
			// The class's own method is called Destroy, so the call names GameObject.Destroy to
			// reach Unity's method.
			GameObject.Destroy(kaart);
		}
	}
}
