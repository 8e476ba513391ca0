using UnityEngine;

public class ShurikenSamurai : MonoBehaviour {

    public GameObject bulletPrefab;
    public Transform bulletSpawn;
    public bool CoolDown = true;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            Fire();
        }
	}

    /// <summary>
    /// Fires only while CoolDown is true. After a shot it stays false until ResetCooldown runs 2
    /// seconds later.
    /// </summary>
    public void Fire()
    {
        if (CoolDown)
        {
            CoolDown = false;

            // At speed 10 with a 0.25 s lifetime, a shuriken travels about 2.5 units.
            var bullet = (GameObject)Instantiate(
                bulletPrefab,
                bulletSpawn.position,
                bulletSpawn.rotation);

            // Add velocity to the bullet
            bullet.GetComponent<Rigidbody>().velocity = bullet.transform.forward * 10;

            // Destroy the bullet after 0.25 seconds
            Destroy(bullet, 0.25f);
            // Invoke looks the method up by name, so renaming ResetCooldown silently stops the
            // reset.
            Invoke("ResetCooldown", 2);
        }
    }

    private void ResetCooldown()
    {
        CoolDown = true;
    }
}
