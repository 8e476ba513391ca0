/*
 * Handles the start-menu buttons. Each stores the chosen mode under the PlayerPrefs key
 * "Speelmode", resets "Score" to 0, sends a custom Analytics event and loads the "Opzet" scene.
 */
using UnityEngine;
using UnityEngine.Analytics; //te gebruiken analytics
using UnityEngine.SceneManagement;

public class StartMenuManager : MonoBehaviour
{
    /// <summary>
    /// Holds only the latest choice; the value that outlives the scene change is the PlayerPrefs
    /// copy.
    /// </summary>
    private string Speelmode;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// The stored mode string is spelled "Singeplayer", and code comparing against it must use that
    /// exact spelling.
    /// </summary>
    public void StartSingeplayer()
    {
        Speelmode = "Singeplayer";
        PlayerPrefs.SetString("Speelmode", Speelmode);
        print("De Speelmode is " + Speelmode);
        Analytics.CustomEvent("Singeplayer");
        PlayerPrefs.SetInt("Score", 0);
        SceneManager.LoadScene("Opzet");

    }
    public void StartMultiplayer()
    {
        Speelmode = "Multiplayer";
        PlayerPrefs.SetInt("Score", 0);
        PlayerPrefs.SetString("Speelmode", Speelmode);
        print("De Speelmode is " + Speelmode);
        Analytics.CustomEvent("MultiPlayer");
        SceneManager.LoadScene("Opzet");
    }
    public void StartSpectate()
    {
        Speelmode = "Spectate";
        PlayerPrefs.SetString("Speelmode", Speelmode);
        PlayerPrefs.SetInt("Score", 0);

        print("De Speelmode is " + Speelmode);
        Analytics.CustomEvent("Spectate");
        SceneManager.LoadScene("Opzet");
    }
}
