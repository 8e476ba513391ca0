using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Tracks whether this anchor overlaps a player or another anchor: layer 14 while touching, layer
/// 13 after any exit.
/// </summary>
public class AnchorCheckScript : MonoBehaviour {
	public bool touching;
	public float otherlayer;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Update only sets the tag to AnchorCollide while touching; an exit or Draaiterug sets it
		// back.
		if(touching == true)
		{
			gameObject.tag = "AnchorCollide";
		}
	}
	void Draaiterug()
	{
		gameObject.tag = "PlayerAnchor";
	}
	
	IEnumerator OnTriggerEnter(Collider collision)
	{					
		otherlayer = collision.gameObject.layer;
		if( collision.gameObject.tag == "Player" || collision.gameObject.tag == "PlayerAnchorActive" || collision.gameObject.tag == "AnchorCollide")
		{
			print("Trigger enter " +this.gameObject + collision.gameObject);
			gameObject.layer = 14;
			touching = true;
		}
		yield return new WaitForFixedUpdate();
	}
	IEnumerator OnTriggerStay(Collider collision)
	{
		otherlayer = collision.gameObject.layer;
		if( collision.gameObject.tag == "Player" || collision.gameObject.tag == "PlayerAnchorActive" || collision.gameObject.tag == "AnchorCollide")
		{
			
			gameObject.layer = 14;
			touching = true;
		}
		yield return new WaitForFixedUpdate();
	}
	IEnumerator OnTriggerExit(Collider collision)
	{					
		
			
		otherlayer = collision.gameObject.layer;
		
		// Any exit clears touching, whatever the tag of the object that left.
		touching = false;
		
		// Exit retags this anchor, not the object that left, to PlayerAnchor.
		gameObject.tag = "PlayerAnchor";
			
		gameObject.layer =13;
		yield return new WaitForFixedUpdate();
	}
	
	void TurnBackLayer()
	{
		gameObject.layer = 13;
	}
}
