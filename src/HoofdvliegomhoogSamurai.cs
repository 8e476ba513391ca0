/*
 * At start, pushes the Rigidbody once: y is thrust, x and z are random from -200 to 199, and all
 * are scaled by ten.
 */
using System;
using UnityEngine;

public class HoofdvliegomhoogSamurai : MonoBehaviour {
	public Rigidbody rb;
	private Vector3 torque;
	public float thrust = 700f;
		
	void Start () {
		torque.x = UnityEngine.Random.Range (-200, 200);
		torque.y = thrust;
		torque.z = UnityEngine.Random.Range (-200, 200);
		rb = GetComponent <Rigidbody> ();
		rb.AddForce (torque * 10f);
	}

	void Update () {
		
	}
}
