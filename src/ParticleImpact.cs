/*
 * Handles a projectile's trigger hits. When it hits an object tagged Player, it removes that
 * object's movement and attack scripts so the object can no longer act. It then spawns an
 * explosion. When it hits a Shuriken, it spawns dust instead. Either hit adds one to the saved
 * "Score" and destroys the projectile itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class ParticleImpact : MonoBehaviour
{

    public GameObject explosion;
    public GameObject dust;

    private GameObject Panda;

    private Vector3 ClashKnal;

    void Start ()
    {
    }

    void Update ()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Removes each control script by type so the hit object can no longer move or attack.
            Destroy(other.gameObject.GetComponent<PandaMove>());
            Destroy(other.gameObject.GetComponent<MovetowardAnchor>());
            Destroy(other.gameObject.GetComponent<NinjaMove>());
            Destroy(other.gameObject.GetComponent<SenseiMove>());
            Destroy(other.gameObject.GetComponent<rotate>());
            Destroy(other.gameObject.GetComponent<ShurikenSamurai>());
            Instantiate(explosion,this.transform.position, this.transform.rotation);
            print("Impact");
            // PlayerPrefs.GetInt returns 0 for a missing key, so the first scoring hit stores 1.
            PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 1);
            Destroy(this.gameObject);
        }
        if (other.gameObject.tag == "Shuriken")
        {
            Instantiate(dust, this.transform.position, this.transform.rotation);
            print("Clash");
            PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 1);
            Destroy(this.gameObject);
        }
    }
}
