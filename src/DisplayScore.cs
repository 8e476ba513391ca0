/*
 * Each frame writes the stored Score from PlayerPrefs and the first nine entries of
 * Trekkaart.HandSamurai into ten Text fields. Trekkaart is found on the object named Overworld.
 * Pressing R or calling ResetScore writes 0 back to Score.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayScore : MonoBehaviour {

	public Text scoreText;
    public Text SamuraiKaart1;
    public Text SamuraiKaart2;
    public Text SamuraiKaart3;
    public Text SamuraiKaart4;
    public Text SamuraiKaart5;
    public Text SamuraiKaart6;
    public Text SamuraiKaart7;
    public Text SamuraiKaart8;
    public Text SamuraiKaart9;

	// Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// GetInt returns 0 when Score has never been saved, so the text reads "0" until something
		// stores a score.
		scoreText.text = PlayerPrefs.GetInt("Score").ToString();
        // Each of these lines looks up Overworld by name and gets its Trekkaart again. HandSamurai
        // needs at least nine entries, or the higher indexes throw.
        SamuraiKaart1.text = GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[0];
        SamuraiKaart2.text = GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[1];
        SamuraiKaart3.text = GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[2];
        SamuraiKaart4.text = GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[3];
        SamuraiKaart5.text = GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[4];
        SamuraiKaart6.text = GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[5];
        SamuraiKaart7.text = GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[6];
        SamuraiKaart8.text = GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[7];
        SamuraiKaart9.text = GameObject.Find("Overworld").GetComponent<Trekkaart>().HandSamurai[8];
        if (Input.GetKeyDown(KeyCode.R))
        {
            PlayerPrefs.SetInt("Score", 0);
        }
	}
    public void ResetScore()
    {
        PlayerPrefs.SetInt("Score", 0);
    }
}
