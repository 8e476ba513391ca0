using UnityEngine;

public class HideWanneerNIetSamurai : MonoBehaviour {

    public GameObject Timers;
    public GameObject Action;
    public PhaseController Geselecteerd;

	// Use this for initialization
	void Start () {
        GameObject Manager = GameObject.FindGameObjectWithTag("Overworld");
        Geselecteerd = Manager.GetComponent<PhaseController>();
	}
	
	// Update is called once per frame
	void Update () {
        // Timers is shown only on the Samurai turn and hidden on every other turn.
        if (Geselecteerd.CurrentPlayer == "Samurai")
        {
            Timers.gameObject.SetActive(true);
        }
        else
        {
            Timers.gameObject.SetActive(false);
        }
	}
}
