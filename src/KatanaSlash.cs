/*
 * Space or Fire spawns bulletPrefab at bulletSpawn's pose with zero velocity, then destroys it
 * 0.25 seconds later.
 */
using UnityEngine;

public class KatanaSlash: MonoBehaviour {
	public GameObject bulletPrefab;
	public Transform bulletSpawn;

	void Start () {
	}

	void Update () {
		if (Input.GetKeyDown (KeyCode.Space)) {
			Fire ();
		}
	}
	public void Fire (){
		GameObject bullet = (GameObject)Instantiate (bulletPrefab,
			bulletSpawn.position,
			bulletSpawn.rotation);
		bullet.GetComponent <Rigidbody> ().velocity = bullet.transform.up * 0;
		Destroy (bullet, 0.25f);
	}
}
