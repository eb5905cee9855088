/*
 * Handles touch input for an inventory screen and keeps its state in static fields on INICIO. Each
 * frame it casts a ray from this object's camera through the first touch and acts on the collider
 * it hits. When a touch ends, it can switch the language index or the screen resolution. When a
 * touch begins, it shows an item's localized name, tries a Mix combination, answers an OK/KO
 * confirmation, closes the inventory, or picks an "Objeto" to drag. When a touch moves, the picked
 * object (Arrows) follows the hit point, and Mov stops a new pick from starting until the touch
 * ends.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ToqueInvent : MonoBehaviour
{
	/// <summary>
	/// x and y hold the last hit point used to place Arrows; only the X and Y axes are written, so
	/// the object keeps its Z depth.
	/// </summary>
	private float x;
	
	private float y;
	
	private int tapCount;
	
	private float s;
	
	private bool d;
	
	/// <summary>
	/// Set while a drag is in progress. The next Began is then ignored until an Ended that hits a
	/// collider clears it.
	/// </summary>
	public bool Mov;
	
	private Quaternion rot = Quaternion.identity;
	
	/// <summary>
	/// Label that shows the localized name of the touched item.
	/// </summary>
	public TextMesh Text;
	
	/// <summary>
	/// The object currently selected for dragging or deletion. It carries over from one frame to
	/// the next, and its name picks which INICIO counter the OK confirmation clears.
	/// </summary>
	private GameObject Arrows;
	
	/// <summary>
	/// The collider named "Mix" that was last tapped, stored so Quitar can reach its Animator.
	/// </summary>
	private GameObject quit;
	
	private Animator Anix;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// While INICIO.Cargar is true, all touch handling is skipped.
		if (INICIO.Cargar == true)
		{
			return;
		}
		if (Input.touchCount > 0)
		{
			// GetComponent<Camera> requires a Camera on this same GameObject; only touch 0 is ever
			// read.
			Ray ray = GetComponent<Camera>().ScreenPointToRay(Input.GetTouch(0).position);
			RaycastHit hit = new RaycastHit();
			// The Ended and Began branches run only when the ray hits something. The Moved branch
			// further down sits outside this check, so it can see a default hit whose collider is
			// null.
			if (Physics.Raycast(ray, out hit))
			{
				if (Input.GetTouch(0).phase == TouchPhase.Ended)
				{
					// Releasing a touch while a deletion is pending sets Seguro, which arms the
					// OK/KO branch for the next Began.
					if (INICIO.Eliminar == true)
					{
						INICIO.Seguro = true;
					}
					// Clearing Mov on release is what lets the next Began select an object again.
					Mov = false;
					if (hit.collider.gameObject.name == "ING")
					{
						INICIO.Idioma = 1;
						return;
					}
					if (hit.collider.gameObject.name == "ESP")
					{
						INICIO.Idioma = 2;
						return;
					}
					if (hit.collider.gameObject.name == "POR")
					{
						INICIO.Idioma = 0;
						return;
					}
					if (hit.collider.gameObject.name == "HDOn")
					{
						// Sets half of Load.Ancho and Load.Alto in fullscreen; for example,
						// 1920x1080 becomes 960x540. HDOff restores the full size. Each of these
						// branches returns, so nothing else runs for that touch.
						Screen.SetResolution(Load.Ancho / 2, Load.Alto / 2, true);
						INICIO.HD = true;
						return;
					}
					if (hit.collider.gameObject.name == "HDOff")
					{
						Screen.SetResolution(Load.Ancho, Load.Alto, true);
						INICIO.HD = false;
						return;
					}
				}
				if (Input.GetTouch(0).phase == TouchPhase.Began)
				{
					// A Began that arrives while a drag is still flagged is ignored completely.
					if (Mov == true)
					{
						return;
					}
					// Runs before any name check, so every hit, buttons included, overwrites
					// PosIniX and PosIniY with that collider's position.
					INICIO.PosIniX = hit.collider.gameObject.transform.position.x;
					INICIO.PosIniY = hit.collider.gameObject.transform.position.y;
					// Cleared first so that touching anything that is not a listed item leaves the
					// label blank. In each chain below, Idioma 0, 1 and 2 pick one of three
					// strings, and any other value leaves the label empty.
					Text.text = string.Empty;
					if (hit.collider.gameObject.name == "Trapo")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Dirty cloth";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Trapo sucio";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Pano sujo";
						}
					}
					if (hit.collider.gameObject.name == "Fuse")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Fuse";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Fusible";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Fusível";
						}
					}
					if (hit.collider.gameObject.name == "Placa")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Brick";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Ladrillo";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Tijolo";
						}
					}
					if (hit.collider.gameObject.name == "Alcohol")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Poison";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Veneno";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Veneno";
						}
					}
					if (hit.collider.gameObject.name == "Llave1")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Rusty key";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Llave Oxidada";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Chave oxidada";
						}
					}
					if (hit.collider.gameObject.name == "Llave2")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Locker key";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Llave";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Chave";
						}
					}
					if (hit.collider.gameObject.name == "Llave3")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Door key";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Llave";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Chave";
						}
					}
					if (hit.collider.gameObject.name == "Llave4")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Golden key";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Llave dorada";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Chave";
						}
					}
					if (hit.collider.gameObject.name == "Medicina")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Medicine";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Medicina";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Medicina";
						}
					}
					if (hit.collider.gameObject.name == "Medicina2")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Medicine";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Medicina";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Medicina";
						}
					}
					if (hit.collider.gameObject.name == "Medicina3")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Medicine";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Medicina";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Medicina";
						}
					}
					if (hit.collider.gameObject.name == "Medicina4")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Medicine";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Medicina";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Medicina";
						}
					}
					if (hit.collider.gameObject.name == "Pilas")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Battery";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Pilas";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Pilas";
						}
					}
					if (hit.collider.gameObject.name == "Linterna")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Flashlight";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Linterna descargada";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Lanterna baixado";
						}
					}
					if (hit.collider.gameObject.name == "LinternaBateria")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Charged flashlight";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Linterna cargada";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Lanterna cobrado";
						}
					}
					if (hit.collider.gameObject.name == "Palo")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Lever";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Palanca";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Alavanca";
						}
					}
					if (hit.collider.gameObject.name == "Garrafa")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Empty jerrycan";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Garrafa vacía";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Carafe vazia";
						}
					}
					if (hit.collider.gameObject.name == "GarrafaF")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Jerrycan propane";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Garrafa con combustible";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Carafe com combustível";
						}
					}
					if (hit.collider.gameObject.name == "GarrafaTrapo")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Propane bomb wick";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Garrafa con mecha";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Bomba de gás propano";
						}
					}
					if (hit.collider.gameObject.name == "Jeringa")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Syringe";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Jeringa";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Seringa";
						}
					}
					if (hit.collider.gameObject.name == "Carne")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Human meat";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Carne";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Carne";
						}
					}
					if (hit.collider.gameObject.name == "JeringaV")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Syringe with poison";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Jeringa con veneno";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Seringa com veneno";
						}
					}
					if (hit.collider.gameObject.name == "CarneV")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Poisoned meat";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Carne envenenada";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Carne envenenada";
						}
					}
					if (hit.collider.gameObject.name == "Mechero")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Lighter";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Mechero";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Acendedor de cigarros";
						}
					}
					if (hit.collider.gameObject.name == "Book")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Bible";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Biblia";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Bíblia";
						}
					}
					if (hit.collider.gameObject.name == "Tijeras")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Scissors";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Tijeras";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Tesoura";
						}
					}
					if (hit.collider.gameObject.name == "Sierra")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Saw";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Sierra";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Serra";
						}
					}
					if (hit.collider.gameObject.name == "Destor")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Screwdriver";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Destor";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Chave de fenda";
						}
					}
					if (hit.collider.gameObject.name == "Barra")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Iron bar";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Barra";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Alavanca";
						}
					}
					if (hit.collider.gameObject.name == "Tubo")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Pipe";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Tubo";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Tubo";
						}
					}
					if (hit.collider.gameObject.name == "Pala")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Sholvel";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Pala";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Pá";
						}
					}
					if (hit.collider.gameObject.name == "Pala1")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Sholvel";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Pala";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Pá";
						}
					}
					if (hit.collider.gameObject.name == "Pala2")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Shovel handle";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Mango Pala";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "punho da pá";
						}
					}
					if (hit.collider.gameObject.name == "TuboTig")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Pipe-Scissors";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Tubo-Tijeras";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Tubo-Tesoura";
						}
					}
					if (hit.collider.gameObject.name == "Dinamita")
					{
						if (INICIO.Idioma == 0)
						{
							Text.text = "Dynamite";
						}
						else if (INICIO.Idioma == 1)
						{
							Text.text = "Dinamita";
						}
						else if (INICIO.Idioma == 2)
						{
							Text.text = "Dinamita";
						}
					}
					// This OK applies only when no deletion is being confirmed. It clears the
					// RETARD, Error2 and Error3 flags.
					if (hit.collider.gameObject.name == "OK" && !INICIO.Seguro)
					{
						INICIO.RETARD = false;
						INICIO.Error2 = false;
						INICIO.Error3 = false;
						return;
					}
					// StartCoroutine runs Quitar up to its first yield right away, so the Mix
					// animator is reset before the recipe checks. Because && binds tighter than
					// ||, each test below reads as (A and B) or (B and A), so the order of the two
					// slots does not matter. If either slot is null, nothing is checked and no
					// error is raised.
					if (hit.collider.gameObject.name == "Mix")
					{
						quit = hit.collider.gameObject;
						StartCoroutine(Quitar());
						if (INICIO.Suma1 != null && INICIO.Suma2 != null)
						{
							if (INICIO.Suma1.name == "Pilas" && INICIO.Suma2.name == "Linterna" || INICIO.Suma2.name == "Pilas" && INICIO.Suma1.name == "Linterna")
							{
								// Flashlight recipe: sets Energy to 10 and clears both slots
								// immediately. It writes 2 to both input counters and 1 to the
								// product's counter.
								INICIO.Energy = 10;
								INICIO.Suma1 = null;
								INICIO.Suma2 = null;
								INICIO.Pilas = 2;
								INICIO.Linterna = 2;
								INICIO.LinternaBateria = 1;
								return;
							}
							if (INICIO.Suma1.name == "Carne" && INICIO.Suma2.name == "JeringaV" || INICIO.Suma2.name == "Carne" && INICIO.Suma1.name == "JeringaV")
							{
								// These recipes move both inputs to one fixed local position and
								// leave the slots filled. sper clears the slots 0.1 s later, so a
								// second Mix tap within that time sees the same pair. This recipe
								// writes Carne = 2 and Jeringa = 1, and the next one writes only
								// Jeringa = 2.
								INICIO.Suma1.transform.localPosition = new Vector3(0.79f, 0.61f, -0.72f);
								INICIO.Suma2.transform.localPosition = new Vector3(0.79f, 0.61f, -0.72f);
								StartCoroutine(sper());
								INICIO.Carne = 2;
								INICIO.Jeringa = 1;
								return;
							}
							if (INICIO.Suma1.name == "Alcohol" && INICIO.Suma2.name == "Jeringa" || INICIO.Suma2.name == "Alcohol" && INICIO.Suma1.name == "Jeringa")
							{
								INICIO.Suma1.transform.localPosition = new Vector3(0.79f, 0.61f, -0.72f);
								INICIO.Suma2.transform.localPosition = new Vector3(0.79f, 0.61f, -0.72f);
								StartCoroutine(sper());
								INICIO.Jeringa = 2;
								return;
							}
							if (INICIO.Suma1.name == "Pala" && INICIO.Suma2.name == "Sierra" || INICIO.Suma2.name == "Pala" && INICIO.Suma1.name == "Sierra")
							{
								INICIO.Suma1.transform.localPosition = new Vector3(0.79f, 0.61f, -0.72f);
								INICIO.Suma2.transform.localPosition = new Vector3(0.79f, 0.61f, -0.72f);
								StartCoroutine(sper());
								INICIO.Pala = 2;
								INICIO.Pala1 = 1;
								INICIO.Pala2 = 1;
								return;
							}
							if (INICIO.Suma1.name == "Tijeras" && INICIO.Suma2.name == "Tubo" || INICIO.Suma2.name == "Tijeras" && INICIO.Suma1.name == "Tubo")
							{
								INICIO.Suma1.transform.localPosition = new Vector3(0.79f, 0.61f, -0.72f);
								INICIO.Suma2.transform.localPosition = new Vector3(0.79f, 0.61f, -0.72f);
								StartCoroutine(sper());
								INICIO.Tijeras = 2;
								INICIO.Tubo = 2;
								INICIO.TuboTig = 1;
								return;
							}
							if (INICIO.Suma1.name == "GarrafaF" && INICIO.Suma2.name == "Trapo" || INICIO.Suma2.name == "GarrafaF" && INICIO.Suma1.name == "Trapo")
							{
								// Like the flashlight recipe, this one clears the slots at once
								// and moves nothing.
								INICIO.Suma1 = null;
								INICIO.Suma2 = null;
								INICIO.GarrafaF = 2;
								INICIO.Trapo = 2;
								INICIO.GarrafaTrapo = 1;
								return;
							}
							// Any other filled pair keeps both slots and sets Error3. That blocks
							// dragging and the inventory-close tap until a plain OK tap clears it.
							INICIO.Error3 = true;
						}
					}
					// The confirmation that Ended armed. KO cancels the deletion and puts Arrows
					// back at the tapped point. OK zeroes the counter whose name matches Arrows.
					if (INICIO.Seguro == true)
					{
						if (hit.collider.gameObject.name == "KO")
						{
							INICIO.Seguro = false;
							INICIO.Eliminar = false;
							x = hit.point.x;
							y = hit.point.y;
							// transform.position returns a copy of the vector, so each axis is
							// changed on a local copy and then written back.
							Vector3 vector = Arrows.transform.position;
							vector.x = x;
							Arrows.transform.position = vector;
							vector = Arrows.transform.position;
							vector.y = y;
							Arrows.transform.position = vector;
							return;
						}
						if (hit.collider.gameObject.name == "OK")
						{
							INICIO.Seguro = false;
							INICIO.RETARD = false;
							// Only these names are matched. For any other name, such as Medicina2
							// or Tijeras, Seguro and Eliminar are still cleared but no counter
							// changes.
							if (Arrows.name == "Trapo")
							{
								INICIO.Trapo = 0;
							}
							if (Arrows.name == "Fuse")
							{
								INICIO.Fuse = 0;
							}
							if (Arrows.name == "Placa")
							{
								INICIO.Placa = 0;
							}
							if (Arrows.name == "Alcohol")
							{
								INICIO.Alcohol = 0;
							}
							if (Arrows.name == "Llave1")
							{
								INICIO.Llave1 = 0;
							}
							if (Arrows.name == "Llave2")
							{
								INICIO.Llave2 = 0;
							}
							if (Arrows.name == "Llave3")
							{
								INICIO.Llave3 = 0;
							}
							if (Arrows.name == "Llave4")
							{
								INICIO.Llave4 = 0;
							}
							if (Arrows.name == "Medicina")
							{
								INICIO.Medicina = 0;
							}
							if (Arrows.name == "Pilas")
							{
								INICIO.Pilas = 0;
							}
							if (Arrows.name == "Linterna")
							{
								INICIO.Linterna = 0;
							}
							if (Arrows.name == "LinternaBateria")
							{
								INICIO.LinternaBateria = 0;
							}
							if (Arrows.name == "Palo")
							{
								INICIO.Palo = 0;
							}
							if (Arrows.name == "Garrafa")
							{
								INICIO.Garrafa = 0;
							}
							INICIO.Eliminar = false;
							return;
						}
					}
					// Tapping the button while the inventory is open, and while no Mix error is
					// showing, sets BtnInvet to false. Error3 blocks this close.
					if (INICIO.BtnInvet == true && hit.collider.gameObject.name == "BotonInventario" && !INICIO.Error3)
					{
						INICIO.BtnInvet = false;
						return;
					}
					// When BtnInvet is false, every later Began check is skipped, so selecting
					// objects only works while it is true.
					if (!INICIO.BtnInvet)
					{
						return;
					}
					if (hit.collider.gameObject.name == "BotonInventario")
					{
						// Tapping the inventory button or a tagged "Bandeja" drops the current
						// selection. Tapping an "Objeto" selects it, and any other tag keeps the
						// previous selection.
						Arrows = null;
						return;
					}
					if (hit.collider.gameObject.tag == "Bandeja")
					{
						Arrows = null;
						return;
					}
					if (hit.collider.gameObject.tag == "Objeto")
					{
						Arrows = hit.collider.gameObject;
					}
				}
			}
			// Tested on every frame with a touch, whether or not the ray hit. Dragging is blocked
			// while Error3 is set, while Seguro is set, or while BtnInvet is false.
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				if (INICIO.Error3 == true)
				{
					return;
				}
				if (INICIO.Seguro == true)
				{
					return;
				}
				if (!INICIO.BtnInvet)
				{
					return;
				}
				// The collider null check covers frames where the ray missed and hit still holds
				// its default value.
				if (Arrows != null && Arrows.tag == "Objeto" && hit.collider != null)
				{
					// Dragging follows the ray only across "Objeto" or "Bandeja" colliders. Mov
					// then stays true until a release that hits a collider.
					if (hit.collider.gameObject.tag == "Objeto" || hit.collider.gameObject.tag == "Bandeja")
					{
						Mov = true;
						x = hit.point.x;
						y = hit.point.y;
						Vector3 vector2 = Arrows.transform.position;
						vector2.x = x;
						Arrows.transform.position = vector2;
						vector2 = Arrows.transform.position;
						vector2.y = y;
						Arrows.transform.position = vector2;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Sets the Mix object's Animator integer "Estados" to 0 before the first yield. Nothing runs
	/// after the 0.3 s wait, and the caller never waits for it.
	/// </summary>
	public virtual IEnumerator Quitar()
	{
		quit.GetComponent<Animator>().SetInteger("Estados", 0);
		yield return new WaitForSeconds(0.3f);
	}
	
	/// <summary>
	/// Delays clearing the two combine slots by 0.1 s after a recipe moves its inputs. Until then,
	/// Suma1 and Suma2 still reference those objects.
	/// </summary>
	public virtual IEnumerator sper()
	{
		yield return new WaitForSeconds(0.1f);
		INICIO.Suma1 = null;
		INICIO.Suma2 = null;
	}
}
