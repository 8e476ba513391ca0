/*
 * Picks one of four skybox materials at random when the scene starts and sets it as the render
 * skybox.
 */
using UnityEngine;

public class SkyboxHandler : MonoBehaviour {
    public Material nightMat;
    public Material dayMat;
    public Material nightMat1;
    public Material dayMat2;
    int randomnummer;

    // Use this for initialization
    void Start () {
        Veranderskybox();
	}

    public void Veranderskybox()
    {
        // The int overload of Random.Range excludes its upper bound, so values 0 to 3 each choose
        // one material with equal chance.
        randomnummer = Random.Range(0, 4);
        if (randomnummer == 0)
        {
            RenderSettings.skybox = nightMat;
        }
        if (randomnummer == 1)
        {
            RenderSettings.skybox = dayMat;
        }
        if (randomnummer == 2)
        {
            RenderSettings.skybox = nightMat1;
        }
        if (randomnummer == 3)
        {
            RenderSettings.skybox = dayMat2;
        }
    }
}
