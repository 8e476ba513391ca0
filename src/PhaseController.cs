using UnityEngine;
using System.Collections;
/// <summary>
/// Drives one round. Each fighter's three chosen card names are played out slot by slot, with a
/// camera wait before each slot and a pause after it.
/// </summary>
public class PhaseController : MonoBehaviour
{
	/// <summary>
	/// Holds "Drawingphase" or "ActionPhase" as plain strings. The exact spelling matters to
	/// anything that compares against them.
	/// </summary>
	public string GamePhase  = "GamePhase"; //DrawingPhase, ActionPhase
	public string CurrentPlayer = "Samurai"; //samurai, panda, ninja, sensei
	public int KaartSelected = 1;
	/// <summary>
	/// -1 means the action phase has never started in this scene. 0 means it has started or a round
	/// has just ended. 1 to 3 is the slot being shown.
	/// </summary>
	public int Actiontimer = -1;
	public int AantalGespeeldeKaarten;
	public string GekozenKaart;
	//speelveld array
	public string[] VeldSamurai = new string[] {"nieks", "nieks", "nieks"};
	public string[] VeldPanda = new string[] {"nieks", "nieks", "nieks"};
	public string[] VeldNinja = new string[] {"nieks", "nieks", "nieks"};
	public string[] VeldSensei = new string[] {"nieks", "nieks", "nieks"};

	public int Gekozenveld;

	//Dit is om te kijken wie er nog aan het leven is
	public bool SamuraiAlive = true;
	public bool NinjaAlive = true;
	public bool SenseiAlive = true;
	public bool PandaAlive = true;
	/// <summary>
	/// Lowered by ReplaceforSlashed.OnDestroy, once per fighter that is removed.
	/// </summary>
	public int AantalAlive = 4;
	
	public bool Aanhetzoomen;

	public string Gamemode;
	
	public bool AanHetOmdraaien;
	
	void Start()
	{
		AantalAlive = 4;
		Actiontimer = -1;
		// Keeps the device awake, because a round plays out for about 22 seconds with no input.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		// This is empty when the key was never saved, so the Spectate checks below stay false.
		Gamemode = PlayerPrefs.GetString("Speelmode");
		
		GamePhase = "Drawingphase"; //Aan het begin initieert deze op Drawingphase

		// These lookups use scene object names. If a figure is renamed, Find returns null and the
		// GetComponent call on the next line throws.
		GameObject Samuraifigure = GameObject.Find("echtesamurai3");
		SamuraiMovement = Samuraifigure.GetComponent<MovetowardAnchor>();
		SamuraiShuriken = Samuraifigure.GetComponent<ShurikenSamurai>();
		SamuraiRotate = Samuraifigure.GetComponent<rotate>();
		SamuraiKatana = Samuraifigure.GetComponent<KatanaSlash>();
		SamuraiOnaginata = Samuraifigure.GetComponent<OnaginataSlash>();

		GameObject PandaFigure = GameObject.Find("Panda5");
		PandaMovement = PandaFigure.GetComponent<PandaMove>();
		PandaRotate = PandaFigure.GetComponent<rotate>();
		PandaShuriken = PandaFigure.GetComponent<ShurikenSamurai>();
		PandaKatana = PandaFigure.GetComponent<KatanaSlash>();
		PandaOnaginata = PandaFigure.GetComponent<OnaginataSlash>();


		GameObject NinjaFigure = GameObject.Find("Ninja3");
		NinjaMovement = NinjaFigure.GetComponent<NinjaMove>();
		NinjaRotate = NinjaFigure.GetComponent<rotate>();
		NinjaShuriken = NinjaFigure.GetComponent<ShurikenSamurai>();
		NinjaKatana = NinjaFigure.GetComponent<KatanaSlash>();
		NinjaOnaginata = NinjaFigure.GetComponent<OnaginataSlash>();

		// The sensei figure is the object named "Samurai5". ReplaceforSlashed matches the same
		// name.
		GameObject SenseiFigure = GameObject.Find("Samurai5");
		SenseiMovement = SenseiFigure.GetComponent<SenseiMove>();
		SenseiRotate = SenseiFigure.GetComponent<rotate>();
		SenseiShuriken = SenseiFigure.GetComponent<ShurikenSamurai>();
		SenseiKatana = SenseiFigure.GetComponent<KatanaSlash>();
		SenseiOnaginata = SenseiFigure.GetComponent<OnaginataSlash>();

		if (Gamemode == "Spectate")
		{
			CurrentPlayer = "Samurai";
		}
		
	}

	void Update()
	{
		// Runs on every frame. Because ChangeToActionPhase moves Actiontimer off -1, the spectate
		// round starts only once per scene load.
		if (Gamemode == "Spectate" && CurrentPlayer == "o" && Actiontimer == -1)
		{
			ChangeToActionPhase();
		}
	}

	/// <summary>
	/// Timeline: 1 s delay, then for each slot 3 s camera wait, the action, and a 4 s pause. That
	/// is 1 + 3 × (3 + 4) = 22 s before the cards are cleared.
	/// </summary>
	public void ChangeToActionPhase()
	{
		//initieer Actionphase
		GamePhase = "ActionPhase";
		Actiontimer = 0;
		// Invoke looks the method up by name, so renaming startactie breaks this silently.
		Invoke("startactie", 1f);
	}

	void startactie()
	{
		StartCoroutine(Camera1());
	}

	public MovetowardAnchor SamuraiMovement;
	public ShurikenSamurai SamuraiShuriken;
	public rotate SamuraiRotate;
	public KatanaSlash SamuraiKatana;
	public OnaginataSlash SamuraiOnaginata;
	
	public PandaMove PandaMovement;
	public rotate PandaRotate;
	public ShurikenSamurai PandaShuriken;
	public KatanaSlash PandaKatana;
	public OnaginataSlash PandaOnaginata;
	
	public NinjaMove NinjaMovement;
	public rotate NinjaRotate;
	public ShurikenSamurai NinjaShuriken;
	public KatanaSlash NinjaKatana;
	public OnaginataSlash NinjaOnaginata;
	
	public SenseiMove SenseiMovement;
	public rotate SenseiRotate;
	public ShurikenSamurai SenseiShuriken;
	public KatanaSlash SenseiKatana;
	public OnaginataSlash SenseiOnaginata;

	/// <summary>
	/// Plays slot 0 for every living fighter in the same frame, in the order Samurai, Panda, Ninja,
	/// Sensei. A slot holds one name, so at most one action fires per fighter. Dead fighters are
	/// skipped because their figure and components have been destroyed.
	/// </summary>
	public void Usefield1()
	{
		print("Veld 1 Wordt Uitgevoerd");

		// Without this check, a fighter that has been hit would be called through references to
		// destroyed components.
		if (SamuraiAlive == true)
		{
			if(VeldSamurai[0] == "Onaginata(Clone)")
			{
				SamuraiOnaginata.Fire();
			}
		
			if(VeldSamurai[0] == "MoveForward(Clone)") //Beweeg één tegel vooruit
			{
				SamuraiMovement.CheckpositionFront();
			}
		
			if(VeldSamurai[0] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
			
				SamuraiShuriken.Fire();
			
			}
		
			if (VeldSamurai[0] == "Katana(Clone)") // dit is de attack.
			{
				SamuraiKatana.Fire();
			
			}
		
			if (VeldSamurai[0] == "RotateLeft(Clone)") //draait om eigen as 90dgr naar links.
			{
				SamuraiRotate.EnableLeft();
			}
		
			if (VeldSamurai[0] == "RotateRight(Clone)") //draait om eigen as 90dgr naar rechts
			{
				SamuraiRotate.EnableRight();
			}
		
			if (VeldSamurai[0] == "ShadowStep(Clone)") // fall back.
			{
				SamuraiMovement.CheckpositionShadow();
			}
		
			if (VeldSamurai[0] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				SamuraiMovement.CheckpositionLeft();
			}
		
			if (VeldSamurai[0] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				SamuraiMovement.CheckpositionRight();
			}
		
			if(VeldSamurai[0] == "LeapBackwards(Clone)") //beweeg jezelf achterwaards
			{
				SamuraiMovement.CheckpositionBack();
			}
		
			if(VeldSamurai[0] == "RollForward(Clone)") //beweeg jezelf vooruit
			{
				SamuraiMovement.CheckpositionFront();
			}
		}
		if (PandaAlive == true)
		{
			if(VeldPanda[0] == "Onaginata(Clone)") 
			{
				PandaOnaginata.Fire();
			}
			
			if(VeldPanda[0] == "Katana(Clone)") // dit is de attack.
			{
				PandaKatana.Fire();
			}
			
			if(VeldPanda[0] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				PandaShuriken.Fire();
			}
			
			if(VeldPanda[0] == "RotateLeft(Clone)") 
			{
				PandaRotate.EnableLeft();
			}
			
			if(VeldPanda[0] == "RotateRight(Clone)") 
			{
				PandaRotate.EnableRight();
			}
			
			if (VeldPanda[0] == "ShadowStep(Clone)") // fall back.
			{
				PandaMovement.CheckpositionShadow();
			}
			
			if(VeldPanda[0] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				PandaMovement.CheckpositionLeft();
			}
			
			if(VeldPanda[0] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				PandaMovement.CheckpositionRight();
			}
			
			if(VeldPanda[0] == "LeapBackwards(Clone)")
			{
				PandaMovement.CheckpositionBack();
			}
			
			if(VeldPanda[0] == "RollForward(Clone)")
			{
				PandaMovement.CheckpositionFront();
			}
			
			if(VeldPanda[0] == "MoveForward(Clone)")
			{
				PandaMovement.CheckpositionFront();
			}		
		}
		if (NinjaAlive == true)
		{
			if(VeldNinja[0] == "Onaginata(Clone)") 
			{
				NinjaOnaginata.Fire();
			}
			
			if(VeldNinja[0] == "Katana(Clone)") // dit is de attack.
			{
				NinjaKatana.Fire();
			}
			
			if(VeldNinja[0] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				NinjaShuriken.Fire();
			}
			
			if(VeldNinja[0] == "RotateLeft(Clone)") 
			{
				NinjaRotate.EnableLeft();
			}
			
			if(VeldNinja[0] == "RotateRight(Clone)") 
			{
				NinjaRotate.EnableRight();
			}
			
			if (VeldNinja[0] == "ShadowStep(Clone)") // fall back.
			{
				NinjaMovement.CheckpositionShadow();
			}
			
			if(VeldNinja[0] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				NinjaMovement.CheckpositionLeft();
			}
			
			if(VeldNinja[0] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				NinjaMovement.CheckpositionRight();
			}
			
			if(VeldNinja[0] == "LeapBackwards(Clone)")
			{
				NinjaMovement.CheckpositionBack();
			}
			
			if(VeldNinja[0] == "RollForward(Clone)")
			{
				NinjaMovement.CheckpositionFront();
			}
			
			if(VeldNinja[0] == "MoveForward(Clone)")
			{
				NinjaMovement.CheckpositionFront();
			}
		}
		if (SenseiAlive == true)
		{
			if(VeldSensei[0] == "Onaginata(Clone)") 
			{
				SenseiOnaginata.Fire();
			}
			
			if(VeldSensei[0] == "Katana(Clone)") // dit is de attack.
			{
				SenseiKatana.Fire();
			}
			if(VeldSensei[0] == "MoveForward(Clone)") //Beweeg één tegel vooruit
			{
				SenseiMovement.CheckpositionFront();
			}
			
			if(VeldSensei[0] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				SenseiShuriken.Fire();
			}
			
			
			
			if(VeldSensei[0] == "RotateLeft(Clone)") 
			{
				SenseiRotate.EnableLeft();
			}
			
			if(VeldSensei[0] == "RotateRight(Clone)") 
			{
				SenseiRotate.EnableRight();
			}
			
			if (VeldSensei[0] == "ShadowStep(Clone)") // fall back.
			{
				SenseiMovement.CheckpositionShadow();
			}
			
			if(VeldSensei[0] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				SenseiMovement.CheckpositionLeft();
			}
			
			if(VeldSensei[0] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				SenseiMovement.CheckpositionRight();
			}
			
			if(VeldSensei[0] == "LeapBackwards(Clone)")
			{
				SenseiMovement.CheckpositionBack();
			}
			
			if(VeldSensei[0] == "RollForward(Clone)")
			{
				SenseiMovement.CheckpositionFront();
			}
		}	
		// Continues the chain. Pauze1 starts Camera2, which calls Usefield2.
		StartCoroutine ( Pauze1 () );
	}

	/// <summary>
	/// Same as Usefield1, for slot 1. The checks inside each fighter are in a different order, but
	/// only one name can match, so the order has no effect.
	/// </summary>
	public void Usefield2()
	{
		print("Veld 2 Wordt Uitgevoerd");
		
		if (SamuraiAlive == true)
		{
			if(VeldSamurai[1] == "Onaginata(Clone)")
			{
				SamuraiOnaginata.Fire();
			}
			
			if(VeldSamurai[1] == "Katana(Clone)") // dit is de attack.
			{
				SamuraiKatana.Fire();
			}
			
			if(VeldSamurai[1] == "MoveForward(Clone)") //Beweeg één tegel vooruit
			{
				SamuraiMovement.CheckpositionFront();
			}
			
			if(VeldSamurai[1] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				
				SamuraiShuriken.Fire();
				
			}
			
			if (VeldSamurai[1] == "RotateLeft(Clone)") //draait om eigen as 90dgr naar links.
			{
				SamuraiRotate.EnableLeft();

			}
			
			if (VeldSamurai[1] == "RotateRight(Clone)") //draait om eigen as 90dgr naar rechts
			{
				SamuraiRotate.EnableRight();

				
			}
			
			if (VeldSamurai[1] == "ShadowStep(Clone)") // fall back.
			{
				SamuraiMovement.CheckpositionShadow();
			}
			
			if(VeldSamurai[1] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				SamuraiMovement.CheckpositionLeft();
			}
			
			if(VeldSamurai[1] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				SamuraiMovement.CheckpositionRight();
			}
			
			if(VeldSamurai[1] == "LeapBackwards(Clone)") //beweeg jezelf achterwaards
			{
				SamuraiMovement.CheckpositionBack();
			}
			
			if(VeldSamurai[1] == "RollForward(Clone)") //beweeg jezelf vooruit
			{
				SamuraiMovement.CheckpositionFront();
			}
		}
		if (PandaAlive == true)
		{
			if(VeldPanda[1] == "Onaginata(Clone)") 
			{
				PandaOnaginata.Fire();
			}
			
			if(VeldPanda[1] == "Katana(Clone)") // dit is de attack.
			{
				PandaKatana.Fire();
			}
			
			if(VeldPanda[1] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				PandaShuriken.Fire();
			}
			
			if(VeldPanda[1] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				PandaMovement.CheckpositionLeft();
			}
			
			if(VeldPanda[1] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				PandaMovement.CheckpositionRight();
			}
			
			if(VeldPanda[1] == "LeapBackwards(Clone)")
			{
				PandaMovement.CheckpositionBack();
			}
			
			if(VeldPanda[1] == "RollForward(Clone)")
			{
				PandaMovement.CheckpositionFront();
			}
			
			if(VeldPanda[1] == "MoveForward(Clone)")
			{
				PandaMovement.CheckpositionFront();
			}	
			
			if(VeldPanda[1] == "RotateLeft(Clone)") 
			{
				PandaRotate.EnableLeft();
			}
			
			if(VeldPanda[1] == "RotateRight(Clone)") 
			{
				PandaRotate.EnableRight();
			}
			
			if (VeldPanda[1] == "ShadowStep(Clone)") // fall back.
			{
				PandaMovement.CheckpositionShadow();
			}
		}
		if (NinjaAlive == true)
		{
			if(VeldNinja[1] == "Onaginata(Clone)") 
			{
				NinjaOnaginata.Fire();
			}
			
			if(VeldNinja[1] == "Katana(Clone)") // dit is de attack.
			{
				NinjaKatana.Fire();
			}
			
			if(VeldNinja[1] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				NinjaShuriken.Fire();
			}

			
			if(VeldNinja[1] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				NinjaMovement.CheckpositionLeft();
			}
			
			if(VeldNinja[1] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				NinjaMovement.CheckpositionRight();
			}
			
			if(VeldNinja[1] == "LeapBackwards(Clone)")
			{
				NinjaMovement.CheckpositionBack();
			}
			
			if(VeldNinja[1] == "RollForward(Clone)")
			{
				NinjaMovement.CheckpositionFront();
			}
			
			if(VeldNinja[1] == "MoveForward(Clone)")
			{
				NinjaMovement.CheckpositionFront();
			}	
			
			if(VeldNinja[1] == "RotateLeft(Clone)") 
			{
				NinjaRotate.EnableLeft();
			}
			
			if(VeldNinja[1] == "RotateRight(Clone)") 
			{
				NinjaRotate.EnableRight();
			}
			
			if (VeldNinja[1] == "ShadowStep(Clone)") // fall back.
			{
				NinjaMovement.CheckpositionShadow();
			}
		}
		if (SenseiAlive == true)
		{
			if(VeldSensei[1] == "Katana(Clone)") // dit is de attack.
			{
				SenseiKatana.Fire();
			}
			
			if(VeldSensei[1] == "MoveForward(Clone)") //Beweeg één tegel vooruit
			{
				SenseiMovement.CheckpositionFront();
			}
			
			if(VeldSensei[1] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				SenseiShuriken.Fire();
			}
			
			if(VeldSensei[1] == "RotateLeft(Clone)") 
			{
				SenseiRotate.EnableLeft();
			}
			
			if(VeldSensei[1] == "RotateRight(Clone)") 
			{
				SenseiRotate.EnableRight();
			}
			
			if (VeldSensei[1] == "ShadowStep(Clone)") // fall back.
			{
				SenseiMovement.CheckpositionShadow();
			}
			
			if(VeldSensei[1] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				SenseiMovement.CheckpositionLeft();
			}
			
			if(VeldSensei[1] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				SenseiMovement.CheckpositionRight();
			}
			
			if(VeldSensei[1] == "LeapBackwards(Clone)")
			{
				SenseiMovement.CheckpositionBack();
			}
			
			if(VeldSensei[1] == "RollForward(Clone)")
			{
				SenseiMovement.CheckpositionFront();
			}
			if(VeldSensei[1] == "Onaginata(Clone)")
			{
				SenseiOnaginata.Fire();
			}
		}
		 // Continues the chain to slot 2 through Pauze2 and Camera3.
		 StartCoroutine ( Pauze2 () );
	}
	
	/// <summary>
	/// Same as Usefield1, for slot 2. It ends the chain through Pauze3.
	/// </summary>
	public void Usefield3()
	{
		if (SamuraiAlive == true)
		{
			print("Veld 3 Wordt Uitgevoerd");
			
			if(VeldSamurai[2] == "Onaginata(Clone)")
			{
				SamuraiOnaginata.Fire();
			}
			
			if(VeldSamurai[2] == "Katana(Clone)") // dit is de attack.
			{
				SamuraiKatana.Fire();
			}
			
			if(VeldSamurai[2] == "MoveForward(Clone)") //Beweeg één tegel vooruit
			{
				SamuraiMovement.CheckpositionFront();
			}
			
			if(VeldSamurai[2] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				
				SamuraiShuriken.Fire();
				
			}
			
			if (VeldSamurai[2] == "RotateLeft(Clone)") //draait om eigen as 90dgr naar links.
			{
				SamuraiRotate.EnableLeft();
				
			}
			
			if (VeldSamurai[2] == "RotateRight(Clone)") //draait om eigen as 90dgr naar rechts
			{
				SamuraiRotate.EnableRight();
				
				
			}
			
			if (VeldSamurai[2] == "ShadowStep(Clone)") // fall back.
			{
				SamuraiMovement.CheckpositionShadow();
			}
			
			if(VeldSamurai[2] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				SamuraiMovement.CheckpositionLeft();
			}
			
			if(VeldSamurai[2] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				SamuraiMovement.CheckpositionRight();
			}
			
			if(VeldSamurai[2] == "LeapBackwards(Clone)") //beweeg jezelf achterwaards
			{
				SamuraiMovement.CheckpositionBack();
			}
			
			if(VeldSamurai[2] == "RollForward(Clone)") //beweeg jezelf vooruit
			{
				SamuraiMovement.CheckpositionFront();
			}
		}
		if (PandaAlive == true)
		{
			if(VeldPanda[2] == "Onaginata(Clone)") 
			{
				PandaOnaginata.Fire();
			}
			
			if(VeldPanda[2] == "Katana(Clone)") // dit is de attack.
			{
				PandaKatana.Fire();
			}
			
			if(VeldPanda[2] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				PandaShuriken.Fire();
			}
			
			if(VeldPanda[2] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				PandaMovement.CheckpositionLeft();
			}
			
			if(VeldPanda[2] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				PandaMovement.CheckpositionRight();
			}
			
			if(VeldPanda[2] == "LeapBackwards(Clone)")
			{
				PandaMovement.CheckpositionBack();
			}
			
			if(VeldPanda[2] == "RollForward(Clone)")
			{
				PandaMovement.CheckpositionFront();
			}
			
			if(VeldPanda[2] == "MoveForward(Clone)")
			{
				PandaMovement.CheckpositionFront();
			}	
			
			if(VeldPanda[2] == "RotateLeft(Clone)") 
			{
				PandaRotate.EnableLeft();
			}
			
			if(VeldPanda[2] == "RotateRight(Clone)") 
			{
				PandaRotate.EnableRight();
			}
			
			if (VeldPanda[2] == "ShadowStep(Clone)") // fall back.
			{
				PandaMovement.CheckpositionShadow();
			}
		}
		if (NinjaAlive == true)
		{
			if(VeldNinja[2] == "Onaginata(Clone)") 
			{
				NinjaOnaginata.Fire();
			}
			
			if(VeldNinja[2] == "Katana(Clone)") // dit is de attack.
			{
				NinjaKatana.Fire();
			}
			
			if(VeldNinja[2] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				NinjaShuriken.Fire();
			}

			
			if(VeldNinja[2] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				NinjaMovement.CheckpositionLeft();
			}
			
			if(VeldNinja[2] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				NinjaMovement.CheckpositionRight();
			}
			
			if(VeldNinja[2] == "LeapBackwards(Clone)")
			{
				NinjaMovement.CheckpositionBack();
			}
			
			if(VeldNinja[2] == "RollForward(Clone)")
			{
				NinjaMovement.CheckpositionFront();
			}
			
			if(VeldNinja[2] == "MoveForward(Clone)")
			{
				NinjaMovement.CheckpositionFront();
			}	
			
			if(VeldNinja[2] == "RotateLeft(Clone)") 
			{
				NinjaRotate.EnableLeft();
			}
			
			if(VeldNinja[2] == "RotateRight(Clone)") 
			{
				NinjaRotate.EnableRight();
			}
			
			if (VeldNinja[2] == "ShadowStep(Clone)") // fall back.
			{
				NinjaMovement.CheckpositionShadow();
			}
		}
		if (SenseiAlive == true)
		{
			if(VeldSensei[2] == "Onaginata(Clone)")
			{
				SenseiOnaginata.Fire();
			}
			
			if(VeldSensei[2] == "Katana(Clone)") // dit is de attack.
			{
				SenseiKatana.Fire();
			}
			if(VeldSensei[2] == "MoveForward(Clone)") //Beweeg één tegel vooruit
			{
				SenseiMovement.CheckpositionFront();
			}
			
			if(VeldSensei[2] == "ShurikenThrow(Clone)") //dit is het gooien van de shuriken.
			{
				SenseiShuriken.Fire();
			}
			
			
			
			if(VeldSensei[2] == "RotateLeft(Clone)") 
			{
				SenseiRotate.EnableLeft();
			}
			
			if(VeldSensei[2] == "RotateRight(Clone)") 
			{
				SenseiRotate.EnableRight();
			}
			
			if (VeldSensei[2] == "ShadowStep(Clone)") // fall back.
			{
				SenseiMovement.CheckpositionShadow();
			}
			
			if(VeldSensei[2] == "SideStepLeft 1(Clone)") //side step naar links. kan niet naar de zijkant of achter bewegen.
			{
				SenseiMovement.CheckpositionLeft();
			}
			
			if(VeldSensei[2] == "SideStepRight(Clone)") //side step naar rechts. Kan niet naar de zijkant of achter bewegen.
			{
				SenseiMovement.CheckpositionRight();
			}
			
			if(VeldSensei[2] == "LeapBackwards(Clone)")
			{
				SenseiMovement.CheckpositionBack();
			}
			
			if(VeldSensei[2] == "RollForward(Clone)")
			{
				SenseiMovement.CheckpositionFront();
			}
		}
		// Pauze3 clears the cards after its wait, so the last action stays visible for 4 s.
		StartCoroutine ( Pauze3 () );
		
	}

	public void LeegHetVeld()
	{
		VeldSamurai[0] = "null";
		VeldSamurai[1] = "null";
		VeldSamurai[2] = "null";
		VeldPanda = new string[] {"null", "null", "null"};
		VeldNinja = new string[] {"null", "null", "null"};
		VeldSensei = new string[] {"null", "null", "null"};

		
	}
	
	/// <summary>
	/// AanHetOmdraaien is true during the 3 s before each slot is played and false during the pause
	/// after it.
	/// </summary>
	IEnumerator Camera1()
	{
		AanHetOmdraaien = true;
		// Marks which slot is being shown before the wait, so the value is already set during the
		// camera wait.
		Actiontimer = 1;
		yield return new WaitForSeconds (3.0f);
		Usefield1();
	}

	IEnumerator Camera2()
	{
		AanHetOmdraaien = true;
		Actiontimer = 2;
		yield return new WaitForSeconds (3.0f);
		Usefield2();
	}
	
	IEnumerator Camera3()
	{
		AanHetOmdraaien = true;
		Actiontimer = 3;
		yield return new WaitForSeconds (3.0f);
		Usefield3();
	}
	
	IEnumerator Pauze1()
	{
		AanHetOmdraaien = false;
		yield return new WaitForSeconds (4.0f);
		StartCoroutine ( Camera2 () );
	}

	IEnumerator Pauze2()
	{
		AanHetOmdraaien = false;
		yield return new WaitForSeconds (4.0f);
		StartCoroutine ( Camera3 () );
	}
	
	//Hieronder begint de laatste pauze. Deze zorgt ervoor dat het einde van de beurt eerst getoond wordt, 
	//voordat het bezig gaat met het ontkoppelen van de kaarten z/dat de volgende ronde begint.
	IEnumerator Pauze3()
	{
		AanHetOmdraaien = false;
		yield return new WaitForSeconds (4.0f);
		LeegHetVeld();
		// Calls this class's own Destroy(), which removes every object tagged "Kaart".
		Destroy();
		Aanhetzoomen = false;
		// Goes back to 0, not -1, so Update does not start another spectate round by itself.
		Actiontimer = 0;
		print("Einde Beurt");
	}

	IEnumerator ResetScene()
	{
		yield return new WaitForSeconds (5.0f);
		UnityEngine.SceneManagement.SceneManager.LoadScene( UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex );
	}

	public void Veld1()
	{
		Gekozenveld = 1;
		print("Gekozen veld is 1");
	}
	
	public void Veld2()
	{
		Gekozenveld = 2;
		print("Gekozen veld is 2");
	}

	/// <summary>
	/// Selecting slot 3 also starts a 10 s timer that resets Gekozenveld to 0. Each tap starts its
	/// own timer, so an earlier timer can clear a later choice.
	/// </summary>
	public void Veld3()
	{
		Gekozenveld = 3;
		print("Gekozen veld is 3");
		StartCoroutine ( Timernaar0 () );
	}

	/// <summary>
	/// Resets the chosen slot 10 s after slot 3 was picked, whatever was picked in the meantime.
	/// </summary>
	IEnumerator Timernaar0()
	{
		yield return new WaitForSeconds (10.0f);
		print("Gekozen veld is 0");
		Gekozenveld = 0;
	}
	
	public void Checkveld1()
	{
		
	}
	
	public void Resettapped()
	{
		// "0" marks that no card is tapped. Card names always end in "(Clone)", so this value
		// never matches one.
		GekozenKaart = "0";
	}
	
	/// <summary>
	/// This method takes no arguments, so the Destroy(obj) call inside it resolves to
	/// UnityEngine.Object.Destroy and does not recurse.
	/// </summary>
	public void Destroy()
	{
		// Returns an empty array when no card is left, and then nothing happens.
		GameObject[] objs = GameObject.FindGameObjectsWithTag("Kaart");
		foreach(GameObject obj in objs) 
		{
			Destroy(obj);
		}
	}
}
