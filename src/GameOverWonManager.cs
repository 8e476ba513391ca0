/*
 * Each frame checks for a loss or a win and shows the matching screen. After 10 seconds it sends
 * an Analytics custom event and loads the HoofdScherm scene. Geselecteerd is never looked up in
 * Start, so it must be set on the component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;

public class GameOverWonManager : MonoBehaviour {

    public GameObject GameOverScherm;
    public GameObject GameWonScherm;
    public PhaseController Geselecteerd;
    int Glorypoints;
    bool Verloren, Gewonnen;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Glorypoints is re-read from Score every frame and falls back to 0 when no score is
        // stored.
        Glorypoints = PlayerPrefs.GetInt("Score", 0);
        // A loss applies only in Singeplayer, when the Samurai is dead. Each timer starts once.
        if (!Geselecteerd.SamuraiAlive && Geselecteerd.Gamemode == "Singeplayer" && !Verloren)
        {
            Verloren = true;
            GameOverScherm.gameObject.SetActive(true);
            print("Api ee");
            StartCoroutine(Losetimer());
        }
        // A win comes at exactly 3 points or when AantalAlive is 1, in any Gamemode. If both
        // conditions hold, both screens and both timers can start in the same frame.
        if ((Glorypoints == 3 || Geselecteerd.AantalAlive == 1) && !Gewonnen)
        {
            Gewonnen = true;
            GameWonScherm.gameObject.SetActive(true);
            print("Api AA");
            StartCoroutine(Wontimer());
        }
	}
    IEnumerator Wontimer()
    {
        yield return new WaitForSeconds(10);
        Analytics.CustomEvent("Singeplayer Won");
        SceneManager.LoadScene("HoofdScherm");
    }
    IEnumerator Losetimer()
    {
        yield return new WaitForSeconds(10);
        Analytics.CustomEvent("Singeplayer Lost");
        SceneManager.LoadScene("HoofdScherm");
    }
}
