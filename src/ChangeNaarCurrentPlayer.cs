/*
 * Shows whose turn it is. Each frame it reads PhaseController.CurrentPlayer and sets this object's
 * Image sprite to the matching sprite, with Niks for "o". Any other value keeps the last sprite.
 */
using UnityEngine;
using UnityEngine.UI;
public class ChangeNaarCurrentPlayer : MonoBehaviour {

    public Sprite Samurai;
    public Sprite Ninja;
    public Sprite Sensei;
    public Sprite Panda;
    public Sprite Niks;
    public PhaseController PhaseController;
    SpriteRenderer spriteRenderer;
    Image Speler;
	// Use this for initialization
	void Start () {
        Speler = GetComponent<Image>();
        GameObject Manager = GameObject.FindGameObjectWithTag("Overworld");
        PhaseController = Manager.GetComponent<PhaseController>();
	}
	
	// Update is called once per frame
	void Update () {
		// The checks are separate ifs, but the compared values differ, so at most one branch
		// matches in a frame.
		if(PhaseController.CurrentPlayer == "Samurai")
        {
            Speler.sprite = Samurai;
        }
        if (PhaseController.CurrentPlayer == "Panda")
        {
            Speler.sprite = Panda;
        }
        if (PhaseController.CurrentPlayer == "Sensei")
        {
            Speler.sprite = Sensei;
        }
        if (PhaseController.CurrentPlayer == "Ninja")
        {
            Speler.sprite = Ninja;
        }
        if (PhaseController.CurrentPlayer == "o")
        {
            Speler.sprite = Niks;
        }
    }
}
