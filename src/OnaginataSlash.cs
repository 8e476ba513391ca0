/*
 * Space or Fire creates bulletPrefab at bulletSpawn with zero velocity and removes it after 0.25
 * seconds.
 */
using UnityEngine;

public class OnaginataSlash: MonoBehaviour {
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
