using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Cycles through the player cameras and keeps PhaseController.CurrentPlayer in step with the
/// camera index. It also drives the spectate and single-player timers.
/// </summary>
public class CameraController : MonoBehaviour {

	public Camera[] cameras;

	/// <summary>
	/// ChangeCamera maps index 0 to 3 to Samurai, Panda, Ninja and Sensei, and 4 to "o". Index 4 is
	/// reached only when there are at least five cameras.
	/// </summary>
	private int currentCameraIndex;
    public Camera Orbit;
    public GameObject NinjaArrow;
    public GameObject SamuraiArrow;
    public GameObject PandaArrow;
    public GameObject SenseiArrow;
    public GameObject NinjaUI;
    public GameObject SamuraiUI;
    public GameObject PandaUI;
    public GameObject SenseiUI;
    public GameObject ActionUI;
    public GameObject DraaiCamera;
    public GameObject TurnCamera;
    public bool Turni;

    public PhaseController Overworld;
    public bool camSwitch;
    public bool started = true;

	// Use this for initialization
	void Start () {
		//First we set the current camera to be the first thing in the array
		currentCameraIndex = 0;

		//Now we want to turn off the rest of the cameras in the array
		//Basically we want to loop through all the cameras except the one in the position 0
		//and turn them off
		for (int i = 1; i < cameras.Length; i++) {
			//If the current camera is not 0, we turn them off
			cameras [i].gameObject.SetActive (false);
		}

		//Now we need to make sure that the array is not empty and if so then we need to enable camera[0]
		//And print to the console window that camera[0] is enabled
		if (cameras.Length > 0) {
			// Start leaves only camera 0 active and does not set CurrentPlayer.
			cameras [0].gameObject.SetActive (true);
			Debug.Log ("Camera with name: " + cameras [0].GetComponent<Camera> ().name + ", is now enabled");
		}

        // Requires an object tagged Overworld with a PhaseController; Update reads it every frame.
        GameObject Manager = GameObject.FindGameObjectWithTag("Overworld");
        Overworld = Manager.GetComponent<PhaseController>();
	}

	// Update is called once per frame
	void Update () {
        // started is cleared first so spectate mode steps off camera 0 once here; the timer in
        // ChangeCamera keeps it stepping.
        if (started==true && Overworld.Gamemode=="Spectate")
        {
            started = false;
            ChangeCamera();
        }

        // DraaiCamera follows AanHetOmdraaien every frame, overriding any other SetActive on it.
        if (Overworld.AanHetOmdraaien)
        {
            DraaiCamera.gameObject.SetActive(true);
        }
        if (!Overworld.AanHetOmdraaien)
        {
            DraaiCamera.gameObject.SetActive(false);
        }
	}

	public void ChangeCamera(){

		//We have to first of all increment the current camera index
		currentCameraIndex++;

		//Next we want to print to the console that the camera is being switched.
		Debug.Log ("C button has been pressed. Switching to the next camera");

		//Now we want to only change the camera we are currently on.
		//First we need to check that there IS a camera to change to
		if (currentCameraIndex < cameras.Length) {
			//if it is true, then we want to first of all disable the first camera.
			cameras [currentCameraIndex - 1].gameObject.SetActive (false);
			//Next, we want to enable the next camera (OR, the current index which will have been
			//incremented by 1 in the code above) in the array
			cameras [currentCameraIndex].gameObject.SetActive (true);
			//This will print to the console that the current camera is enabled. It is a
			//useful way to see which camera you are currently on when you use the
			//development environment
			Debug.Log ("Camera with name: " + cameras [currentCameraIndex].GetComponent<Camera> ().name + ", is now enabled");
		}
		//If, however, there are NO more cameras to go to, we want to loop back around and turn
		//the first camera back on no matter how many there are in the array
		else {
			//For this one, we need to perform the same procedure as before however, we need to
			//go back to index 0;
			//turn off the last camera
			cameras [currentCameraIndex - 1].gameObject.SetActive (false);
			//reset the counter to 0
			currentCameraIndex = 0;
			//turn on the first camera
			cameras [currentCameraIndex].gameObject.SetActive (true);
			//Print to the console
			Debug.Log ("Camera with name: " + cameras [currentCameraIndex].GetComponent<Camera> ().name + ", is now enabled");
		}
        // With five cameras, a call from index 3 moves to 4 and sets "o", and the next call wraps
        // to 0 and sets Samurai. Actiontimer is set to 0 on Samurai and to -1 on Sensei.
        if(currentCameraIndex == 0)
        {
            Overworld.CurrentPlayer = "Samurai";
			Overworld.Actiontimer = 0;
        }
        if(currentCameraIndex == 1)
        {
            Overworld.CurrentPlayer = "Panda";
        }
        if (currentCameraIndex == 2)
        {
            Overworld.CurrentPlayer = "Ninja";
        }
        if (currentCameraIndex == 3)
        {
            Overworld.CurrentPlayer = "Sensei";
			Overworld.Actiontimer = -1;
        }
        if (currentCameraIndex == 4)
        {
            Overworld.CurrentPlayer = "o";
        }
        // In spectate, each fighter camera arms a 4 second timer that calls ChangeCamera again, so
        // the chain runs until "o".
        if(Overworld.Gamemode == "Spectate" && Overworld.CurrentPlayer != "o")
        {
            StartCoroutine(Cameratimer());
        }
        // In Singeplayer only the non-Samurai fighters advance by timer, after the played card
        // count is reset. The Samurai turn advances only through another ChangeCamera call.
        if (Overworld.Gamemode == "Singeplayer")
        {
            print("Singeplayer Camera debug 1");
            if (Overworld.CurrentPlayer != "o" && Overworld.CurrentPlayer != "Samurai")
            {
                print("De camera moet nu eigenlijk aan gaan");
                Overworld.AantalGespeeldeKaarten = 0;
                StartCoroutine(Cameratimer());
                
            }
        }
        // Reaching "o" starts the action phase; in Singeplayer it also schedules the 23 second
        // reset.
        if(Overworld.CurrentPlayer =="o")
        {
            if (Overworld.Gamemode == "Singeplayer")
            {
				StartCoroutine(Actiontimer());
            }
            Overworld.ChangeToActionPhase();
        }
        print(Overworld.CurrentPlayer);
	}
    public void ButtonAction()
    {
        StartCoroutine(Actiontimer());
        Overworld.ChangeToActionPhase();
    }
    /// <summary>
    /// In each SetActive pair the second call wins. The orbit camera and arrows end up active
    /// exactly when camSwitch is true, and the player camera the opposite.
    /// </summary>
    public void ToggleOrbit()
    {
        camSwitch = !camSwitch;
        Orbit.gameObject.SetActive(!camSwitch);
        Orbit.gameObject.SetActive(camSwitch);
        SamuraiArrow.gameObject.SetActive(!camSwitch);
        SamuraiArrow.gameObject.SetActive(camSwitch);
        PandaArrow.gameObject.SetActive(!camSwitch);
        PandaArrow.gameObject.SetActive(camSwitch);
        SenseiArrow.gameObject.SetActive(!camSwitch);
        SenseiArrow.gameObject.SetActive(camSwitch);
        NinjaArrow.gameObject.SetActive(!camSwitch);
        NinjaArrow.gameObject.SetActive(camSwitch);
        if(camSwitch)
        {
            cameras[currentCameraIndex].gameObject.SetActive(false);
        }
        if(!camSwitch)
        {
            cameras[currentCameraIndex].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Singeplayer advances directly. Multiplayer hides the current camera and shows the next
    /// fighter's UI, or ActionUI after Sensei, plus TurnCamera.
    /// </summary>
    public void CheckMultiPlayer()
    {
        if (Overworld.Gamemode == "Singeplayer")
        {
            ChangeCamera();
        }
        if (Overworld.Gamemode == "Multiplayer")
        {
            print("Bueno");
            cameras[currentCameraIndex].gameObject.SetActive(false);
            if (Overworld.CurrentPlayer == "Samurai")
            {
                PandaUI.gameObject.SetActive(true);
            }
            if (Overworld.CurrentPlayer == "Panda")
            {
                NinjaUI.gameObject.SetActive(true);
            }
            if (Overworld.CurrentPlayer == "Ninja")
            {
                SenseiUI.gameObject.SetActive(true);
            }
            if(Overworld.CurrentPlayer == "Sensei")
            {
                ActionUI.gameObject.SetActive(true);
            }
            TurnCamera.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Undoes CheckMultiPlayer's Multiplayer branch: hides all fighter UIs, ActionUI and
    /// TurnCamera, then restores the current camera.
    /// </summary>
    public void TurnOffRotateCamera()
    {
       SenseiUI.gameObject.SetActive(false);
       PandaUI.gameObject.SetActive(false);
       NinjaUI.gameObject.SetActive(false);
       SamuraiUI.gameObject.SetActive(false);
        ActionUI.gameObject.SetActive(false);
       TurnCamera.gameObject.SetActive(false);
       cameras[currentCameraIndex].gameObject.SetActive(true);
    }
    IEnumerator Cameratimer()
    {
        yield return new WaitForSeconds(4);
        print("Gekozen veld is 0");
        ChangeCamera();
    }
    /// <summary>
    /// ChangeCamera runs after CurrentPlayer is set to "op", so its index mapping decides the final
    /// player. From index 4 with five cameras, that is Samurai.
    /// </summary>
    IEnumerator Actiontimer()
    {
        yield return new WaitForSeconds(23);
        Overworld.CurrentPlayer = "op";
        print("Gekozen veld is 0");
        // Each field has three slots, 0 to 2, and all four fighters are cleared.
        Overworld.VeldPanda[0] = "nieks";
        Overworld.VeldPanda[1] = "nieks";
        Overworld.VeldPanda[2] = "nieks";
        Overworld.VeldSensei[0] = "nieks";
        Overworld.VeldSensei[1] = "nieks";
        Overworld.VeldSensei[2] = "nieks";
        Overworld.VeldSamurai[0] = "nieks";
        Overworld.VeldSamurai[1] = "nieks";
        Overworld.VeldSamurai[2] = "nieks";
        Overworld.VeldNinja[0] = "nieks";
        Overworld.VeldNinja[1] = "nieks";
        Overworld.VeldNinja[2] = "nieks";
        ChangeCamera();
        // Cards are destroyed only after the camera has advanced.
        GameObject[] Kaarten = GameObject.FindGameObjectsWithTag("Kaart");
        foreach(GameObject thekkaarten in Kaarten)
        {
            Destroy(thekkaarten);
        }
			
    }
}
