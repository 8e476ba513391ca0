using UnityEngine;
using UnityEngine.Analytics;
//voeg dit script toe zodat objecten die gemaakt wordne het verwijzingsmateriaal is

public class ReplaceforSlashed : MonoBehaviour
{
	/// <summary>
	/// The prefab that is spawned in place of this fighter when it is hit.
	/// </summary>
	public GameObject KapotVersie;
	Vector3 Spawnpositie;
	bool IsTriggered;
	public PhaseController PhaseController;

	public void Start()
	{
		Spawnpositie = transform.position + new Vector3(0f, 1f, 0f);
		IsTriggered = false;
		GameObject Phasecontroller = GameObject.FindGameObjectWithTag("Overworld");
		PhaseController = Phasecontroller.GetComponent<PhaseController>();
	}

	/// <summary>
	/// Unity also calls this when the scene is unloaded, for example on a restart, so AantalAlive
	/// and the alive flags change then as well.
	/// </summary>
	void OnDestroy()
	{
		//verlies aantal levens. Wanneer een van de figures is uitgeschakeld zal dit runnen
		PhaseController.AantalAlive = PhaseController.AantalAlive - 1;
		print("Aantal aan het leven is" + PhaseController.AantalAlive);
		// These names must match the figure names that PhaseController.Start looks up.
		if (this.gameObject.name == "echtesamurai3")
		{
			PhaseController.SamuraiAlive = false;
			Analytics.CustomEvent("Samurai Killed");
		}
		if (this.gameObject.name == "Panda5")
		{
			PhaseController.PandaAlive = false;
			Analytics.CustomEvent("Panda Killed");
		}
		if (this.gameObject.name == "Samurai5")
		{
			PhaseController.SenseiAlive = false;
			Analytics.CustomEvent("Sensei Killed");
		}
		if (this.gameObject.name == "Ninja3")
		{
			PhaseController.NinjaAlive = false;
			Analytics.CustomEvent("Ninja Killed");
		}
	}
	
	public void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Katana" || other.gameObject.tag == "Shuriken")
		{
			// Destroy only takes effect at the end of the frame. Without this flag, a second
			// weapon touching in the same frame would spawn a second broken model.
			if (!IsTriggered)
			{
				IsTriggered = true;
				SwapModelvoorKapot();
			}
		}
	}
	
	public void SwapModelvoorKapot()
	{
		//schakelt collider uit zodat bestaande onzichtbare collider niet valt.
		
		Collider[] colls;
		colls = GetComponents<Collider>();
		
		// Disabling every collider first stops any more trigger events before the object is
		// removed.
		for (int i = 0; i < colls.Length; ++i)
		{
			colls[i].enabled = false;
		}
		
		//maakt kapot versie op zelfde plek als oude versie
		Instantiate(KapotVersie, transform.position, transform.rotation);

		//het object zelf wordt verwijderd
		Destroy(gameObject);
	}
}
