using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Restarts the current scene. All scene state is rebuilt, while PlayerPrefs such as "Speelmode"
/// keep their values.
/// </summary>
public class ResetLevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void Restartlevel()
	{
		SceneManager.LoadScene( SceneManager.GetActiveScene().buildIndex );
		
	} 
}
