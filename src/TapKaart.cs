/*
 * Drives one card on the table. Each frame it reads the selection state from the PhaseController
 * on the object tagged Overworld, lifts the card while it is hit and chosen, and sends it to the
 * current player's field 1, 2 or 3 once a field number is set. Trigger callbacks lock the card
 * when it reaches a field collider, count it as played, and later roll it 180 degrees. They also
 * undo the count if it leaves the first field while its owner still has the turn. The controller's
 * shared fields (GekozenKaart, Gekozenveld, Aanhetzoomen, AantalGespeeldeKaarten, Actiontimer),
 * together with the card's own hit, tapped and lock flags, decide which branch runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TapKaart : MonoBehaviour {

    /// <summary>
    /// Set in Start to one unit above the starting position; Zoomin lifts the card toward it.
    /// </summary>
    public Vector3 doel;
    public Vector3 Startpositie;
    /// <summary>
    /// Units per second for every MoveTowards here; at 60 frames per second one step is 20/60,
    /// about 0.33 units.
    /// </summary>
    private float snelheid = 20f;
    private bool tapped;
    private GameObject manager;
    private int geselecteerd;
    public bool Algeraakt;
    public string Gekozenkaart;
    private string objectName;
    private float targetAngle = 120f;
    public int Gekozenveld;
    public bool LockPositie;
    private string PlayerPlayed;

    private bool Gedraaid;
    private bool Geteld;
    
    private Vector3 Veld1;
    private Vector3 Veld2;
    private Vector3 Veld3;

    private Quaternion Rotation;
    private Vector3 Plaatsopveld;
    public PhaseController SelectBool;

    void Start () {
        doel = transform.position + new Vector3(0, 1, 0);
        Startpositie = transform.position;
        GameObject overworld = GameObject.FindGameObjectWithTag("Overworld");
        SelectBool = overworld.GetComponent<PhaseController>();
        objectName = gameObject.name;
        LockPositie = false;
        // The player whose turn it is when the card starts. Trigger callbacks compare the current
        // player with it to tell the owner's turn from later turns.
        PlayerPlayed = SelectBool.CurrentPlayer;
	}
	
    
	void Update () {
        // Copied from the controller every frame, so the branches below always see the current
        // selection.
        Gekozenkaart = SelectBool.GekozenKaart;
        geselecteerd = SelectBool.KaartSelected;
        Gekozenveld = SelectBool.Gekozenveld;

        if (SelectBool.CurrentPlayer != "Panda" || SelectBool.CurrentPlayer == "Panda")
        {
            if (Algeraakt && objectName == Gekozenkaart && !LockPositie)
            {
                Zoomin();
            }

            // && binds tighter than ||, so a card that is not hit zooms back even while locked,
            // while a hit card that is not the chosen one zooms back only while unlocked.
            // Algeraakt is cleared whenever this branch runs.
            if (!Algeraakt || objectName != Gekozenkaart && !LockPositie)
            {
                Zoomout();
                Algeraakt = false;
            }

            // All three field numbers call the same method, which picks the field itself from
            // Gekozenveld and the current player.
            if (objectName == Gekozenkaart && Gekozenveld == 1 && tapped && !LockPositie)
            {
                MovetoPosition1();
            }
            if (objectName == Gekozenkaart && Gekozenveld == 2 && tapped && !LockPositie)
            {
                MovetoPosition1();
            }
            if (objectName == Gekozenkaart && Gekozenveld == 3 && tapped && !LockPositie)
            {
                MovetoPosition1();
            }
        }
            
	}



    /// <summary>
    /// This runs every frame while the card is hit and selected. Geteld lets AantalGespeeldeKaarten
    /// rise by one per card sent to a field 1..3, not by one per frame.
    /// </summary>
    void Zoomin()
    {
        float step = snelheid * Time.deltaTime;
        // Move our position a step closer to the target.
        transform.position = Vector3.MoveTowards(transform.position, doel, step);
        SelectBool.Aanhetzoomen = true;
        // With a field chosen, the card takes a second step in the same frame toward the field
        // after the step toward doel, so lift and travel mix until it reaches the field.
        if (Gekozenveld == 1 && Gekozenkaart == objectName)
        {
            MovetoPosition1();
            if (!Geteld) SelectBool.AantalGespeeldeKaarten += 1;
            Geteld = true;
        }
        if (Gekozenveld == 2 && Gekozenkaart == objectName)
        {
            MovetoPosition1();
            if (!Geteld) SelectBool.AantalGespeeldeKaarten += 1;
            Geteld = true;
        }
        if (Gekozenveld == 3 && Gekozenkaart == objectName)
        {
            MovetoPosition1();
            if (!Geteld) SelectBool.AantalGespeeldeKaarten += 1;
            Geteld = true;
        }
    }

    void Zoomout()
    {
        // Only the chosen, tapped card clears the zoom flag, so zooming out other cards leaves the
        // controller's flag alone.
        if (objectName == Gekozenkaart && tapped)
        {
            SelectBool.Aanhetzoomen = false;
        }
        float step = snelheid * Time.deltaTime;

        // Move our position a step closer to the target.
        transform.position = Vector3.MoveTowards(transform.position, Startpositie, step);
        
    }

    public void MovetoPosition1()
    {
        // Each branch looks up its target on every call by a name made from player and field; for
        // example, Panda with field 2 gives PandaVeld2. A player other than the four listed moves
        // nothing.
        if (Gekozenveld == 1 && SelectBool.CurrentPlayer == "Samurai")
        {
            
            float step = snelheid * Time.deltaTime;
            Veld1 = GameObject.Find("SamuraiVeld1").transform.position;
            
            transform.position = Vector3.MoveTowards(transform.position, Veld1, step);

        }

        if (Gekozenveld == 2 && SelectBool.CurrentPlayer == "Samurai")
        {
            float step = snelheid * Time.deltaTime;
            Veld2 = GameObject.Find("SamuraiVeld2").transform.position;
            

            transform.position = Vector3.MoveTowards(transform.position, Veld2, step);

        }

        if (Gekozenveld == 3 && SelectBool.CurrentPlayer == "Samurai")
        {
            
            float step = snelheid * Time.deltaTime;
            Veld3 = GameObject.Find("SamuraiVeld3").transform.position;
           
            transform.position = Vector3.MoveTowards(transform.position, Veld3, step);

        }

        if (Gekozenveld == 1 && SelectBool.CurrentPlayer == "Panda")
        {

            float step = snelheid * Time.deltaTime;
            Veld1 = GameObject.Find("PandaVeld1").transform.position;

            transform.position = Vector3.MoveTowards(transform.position, Veld1, step);

        }

        if (Gekozenveld == 2 && SelectBool.CurrentPlayer == "Panda")
        {
            float step = snelheid * Time.deltaTime;
            Veld2 = GameObject.Find("PandaVeld2").transform.position;


            transform.position = Vector3.MoveTowards(transform.position, Veld2, step);

        }

        if (Gekozenveld == 3 && SelectBool.CurrentPlayer == "Panda")
        {

            float step = snelheid * Time.deltaTime;
            Veld3 = GameObject.Find("PandaVeld3").transform.position;

            transform.position = Vector3.MoveTowards(transform.position, Veld3, step);

        }

        if (Gekozenveld == 1 && SelectBool.CurrentPlayer == "Sensei")
        {

            float step = snelheid * Time.deltaTime;
            Veld1 = GameObject.Find("SenseiVeld1").transform.position;

            transform.position = Vector3.MoveTowards(transform.position, Veld1, step);

        }

        if (Gekozenveld == 2 && SelectBool.CurrentPlayer == "Sensei")
        {
            float step = snelheid * Time.deltaTime;
            Veld2 = GameObject.Find("SenseiVeld2").transform.position;


            transform.position = Vector3.MoveTowards(transform.position, Veld2, step);

        }

        if (Gekozenveld == 3 && SelectBool.CurrentPlayer == "Sensei")
        {

            float step = snelheid * Time.deltaTime;
            Veld3 = GameObject.Find("SenseiVeld3").transform.position;

            transform.position = Vector3.MoveTowards(transform.position, Veld3, step);

        }

        if (Gekozenveld == 1 && SelectBool.CurrentPlayer == "Ninja")
        {

            float step = snelheid * Time.deltaTime;
            Veld1 = GameObject.Find("NinjaVeld1").transform.position;

            transform.position = Vector3.MoveTowards(transform.position, Veld1, step);

        }

        if (Gekozenveld == 2 && SelectBool.CurrentPlayer == "Ninja")
        {
            float step = snelheid * Time.deltaTime;
            Veld2 = GameObject.Find("NinjaVeld2").transform.position;


            transform.position = Vector3.MoveTowards(transform.position, Veld2, step);

        }

        if (Gekozenveld == 3 && SelectBool.CurrentPlayer == "Ninja")
        {

            float step = snelheid * Time.deltaTime;
            Veld3 = GameObject.Find("NinjaVeld3").transform.position;

            transform.position = Vector3.MoveTowards(transform.position, Veld3, step);

        }
    }

    private void OnTriggerEnter(Collider other)
    {
        // Captured at entry, one unit below where the card met the trigger; OnTriggerStay later
        // sinks the card toward this point.
        Plaatsopveld = transform.position + new Vector3(0, -1, 0);
        if(other.tag == "VeldCollider" || other.tag=="VeldCollider2" || other.tag == "VeldCollider3")
        {
            LockPositie = true;
            SelectBool.Aanhetzoomen = false;
            // Setting the controller's field to 0 stops the MovetoPosition1 branches in Update, so
            // travel ends at the collider.
            SelectBool.Gekozenveld = 0;
        }
        if (other.tag == "NietopVeld")
        {
            LockPositie = false;
        }
    }

    private void OnTriggerStay(Collider other)
    {
        
        if (other.tag == "VeldCollider" || other.tag=="VeldCollider2" || other.tag == "VeldCollider3")
        {
            // Runs only after the turn has passed from the player who held it at Start and the
            // action timer is at or below 0. The card then takes the field's rotation, is marked
            // tapped and hit, and sinks toward Plaatsopveld.
            if (SelectBool.CurrentPlayer != PlayerPlayed && SelectBool.Actiontimer <= 0)
            {
                Rotation = other.transform.rotation;
                transform.rotation = Rotation;
                tapped = true;
                Algeraakt = true;

                float step = snelheid * Time.deltaTime;

                transform.position = Vector3.MoveTowards(transform.position, Plaatsopveld, step);
            }
        }

        // Each field flips when Actiontimer equals its number; for example, VeldCollider2 flips at
        // 2. Gedraaid keeps this to one flip per card, since nothing here clears it.
        if (other.tag == "VeldCollider" && SelectBool.Actiontimer == 1 && !Gedraaid)
        {
            Gedraaid = true;
            StartCoroutine(RotateMe(Vector3.forward * 180, 0.2f));
        }

        if (other.tag == "VeldCollider2" && SelectBool.Actiontimer == 2 && !Gedraaid)
        {
            Gedraaid = true;
            StartCoroutine(RotateMe(Vector3.forward * 180, 0.2f));
        }

        if (other.tag == "VeldCollider3" && SelectBool.Actiontimer == 3 && !Gedraaid)
        {
            Gedraaid = true;
            StartCoroutine(RotateMe(Vector3.forward * 180, 0.2f));
        }
    }

    void LockPositieTrigger()
    {
        LockPositie = true;
    }

    /// <summary>
    /// Each call toggles the hit state, so a second hit unselects the card, while tapped stays set.
    /// </summary>
    void HitByRaycast() {
        Algeraakt = !Algeraakt;
        tapped = true;

        print(Algeraakt);
    }

    void HitNotByRaycast()
    {

    }

    /// <summary>
    /// Waits one second, then clears the controller's zoom flag and field choice and counts one
    /// more played card.
    /// </summary>
    IEnumerator WachtSeconden()
    {
        yield return new WaitForSeconds(1);
        print("Gekozen veld is 0");
        SelectBool.Aanhetzoomen = false;
        SelectBool.Gekozenveld = 0;
        SelectBool.AantalGespeeldeKaarten++;
        print("Het aantal gespeelde kaarten =" + SelectBool.AantalGespeeldeKaarten);
    }

    IEnumerator RotateMe(Vector3 byAngles, float inTime)
    {
        var fromAngle = transform.rotation;
        var toAngle = Quaternion.Euler(transform.eulerAngles + byAngles);
        // t grows by deltaTime/inTime each frame. With inTime 0.2 at 60 frames per second that is
        // about 0.083, so the roll takes about 12 frames. The loop ends before t reaches 1, so the
        // last Lerp stops short of toAngle.
        for (var t = 0f; t < 1; t += Time.deltaTime / inTime)
        {
            transform.rotation = Quaternion.Lerp(fromAngle, toAngle, t);
            yield return null;
        };
        EindeFlip();
        
    }

    void EindeFlip()
    {
        // Keeps x and y of the current Euler angles and sets z to 0.
        transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, 0);
    }

    private void OnTriggerExit(Collider other)
    {
        // Only the first field's collider undoes the play, and only while the owner still has the
        // turn. The count drops by one, and Geteld is cleared so a later placement counts again.
        if (other.gameObject.tag == "VeldCollider" && SelectBool.CurrentPlayer == PlayerPlayed)
        {
            LockPositie = false;
            SelectBool.AantalGespeeldeKaarten = SelectBool.AantalGespeeldeKaarten - 1;
            Geteld = false;
        }
    }
}
