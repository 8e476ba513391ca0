/*
 * At start, pushes the Rigidbody once: x and y are random from -200 to 199, z is thrust, and all
 * are scaled by ten.
 */
using System;
using UnityEngine;


public class Hoofdvliegomhoog : MonoBehaviour {
	public Rigidbody rb;
	private Vector3 torque;
	public float thrust = 700f;
		
	void Start () {
		torque.x = UnityEngine.Random.Range (-200, 200);
		torque.y = UnityEngine.Random.Range (-200, 200);
		torque.z = thrust;
		rb = GetComponent <Rigidbody> ();
		rb.AddForce (torque * 10f);
	}

	void Update () {
		
	}
}
