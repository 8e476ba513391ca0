using UnityEngine;
/// <summary>
/// Turns a mouse click or touch into a card selection and passes it to the PhaseController on the
/// object tagged "Overworld".
/// </summary>
public class Raycaster : MonoBehaviour
{
	
	RaycastHit hit;
	public string Kaartnaam;
	public PhaseController Kaartselected;

	// Use this for initialization
	void Start ()
	{	
		GameObject Overworld = GameObject.FindGameObjectWithTag("Overworld");
		Kaartselected = Overworld.GetComponent<PhaseController>();
	}


	void Update()
	{
		if(Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			//Kaartselected is 0 door default.
			//Deze wordt alleen naar 1 gezet als dat er dotz op de kaart is geklikt, of met muis of vinger.
			Kaartselected.KaartSelected = 0;
			
			// Only colliders within 100 units of the camera can be selected. A click that hits
			// nothing leaves KaartSelected at 0 and GekozenKaart unchanged.
			if(Physics.Raycast(ray, out hit, 100.0f))
			{
				if(hit.collider.tag == "Kaart")
				{
					Debug.Log("Selected Planet");
					
					// By default, SendMessage logs an error if no component on the card has a
					// HitByRaycast method.
					hit.collider.gameObject.SendMessage("HitByRaycast");
					
					//sla de naam van de kaart op. Dit wordt gebruikt in phasecontroller
					string deGekozenKaart;
					// Instantiated cards carry the "(Clone)" suffix in their name. PhaseController
					// compares against names with that suffix.
					deGekozenKaart = hit.collider.gameObject.name;
					Kaartnaam = deGekozenKaart;
					Kaartselected.KaartSelected = 1;
					Kaartselected.GekozenKaart = Kaartnaam;
				
				}
				
				if(hit.collider.tag != "Kaart")
				{
					Debug.Log("No Selected Planet");
					Kaartselected.KaartSelected = 0;
					print("Kaarselected =" +Kaartselected); 
				}
			}
		
		}
	}
}
