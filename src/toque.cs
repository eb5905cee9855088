/*
 * Handles touch input for both the menus and gameplay: each frame with a touch, it casts a ray
 * from the first touch into the scene and acts on the name or tag of the collider hit. Menu
 * buttons react when the touch ends, while item pickups, doors and the elevator fuse react when it
 * begins. All shared state lives in static fields of INICIO, Control, COLISION and others, so this
 * script only reads and writes those flags and counters. Starting or continuing a game runs a
 * coroutine that waits one second, prepares state and then destroys this component, which ends its
 * touch handling.
 */
using UnityEngine; 
using System.Collections.Generic;
using System.Collections;

[System.Serializable]
public class toque : MonoBehaviour {

	/// <summary>
	/// Prefab spawned by Genera at this object's position after each successful pickup; it must be
	/// assigned in the Inspector, or Instantiate throws.
	/// </summary>
	public GameObject Objetivo;

	private float x;
	private float z;

	[System.NonSerialized]
	public static int tapCount;
	[System.NonSerialized]
	public static bool CamNoMov; 
	[System.NonSerialized]
	public static bool NoMoveZoom;
	[System.NonSerialized]
	public static bool EsperarCAM;

	private float s;
	private bool d;

	/// <summary>
	/// Nothing in this script changes it, so every spawned Objetivo copy has no rotation.
	/// </summary>
	private Quaternion rot = Quaternion.identity;

	private GameObject Arrows;
	private Animator Anix;

	void Start () {
	
	}
	
	void Update (){


		// Any of these global flags skips touch handling for the frame. ErrorMSG sets both Error
		// and RETARD, so a message raised here stops input until other code clears those flags.
		if(INICIO.Cargar == true){
			return;
		}
		if(INICIO.Error == true){
			return;
		}
		if(INICIO.Error2 == true){
			return;
		}
		if(INICIO.Error3 == true){
			return;
		}
		if(INICIO.BtnInvet == true || INICIO.RETARD == true){
			return;
		}
		if (Input.touchCount > 0) 
		{

			// Only the first touch is used. Camera.main must find a camera tagged MainCamera;
			// otherwise this dereference throws.
			Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(0).position);
			RaycastHit hit = new RaycastHit();

			 if(Physics.Raycast(ray, out hit)) 
				 {
				// Menu buttons fire on the frame the touch ends, so the Began branch below has
				// already run for the same finger.
				if (Input.GetTouch (0).phase == TouchPhase.Ended) {

					// Buttons are matched by exact GameObject name, so renaming one in the scene
					// disables it without any error. The branches that return stop here. The
					// external-page buttons do not return, so they fall through to the checks
					// below, none of which match their names.
					if(hit.collider.gameObject.name == "Conect"){
						Conexion.con = false;
						return;
					}
					if(hit.collider.gameObject.name == "I2"){
					Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game2");
				}
				if(hit.collider.gameObject.name == "I3"){
					Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game3");
				}
				if(hit.collider.gameObject.name == "I4"){
					Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game4");
				}
				if(hit.collider.gameObject.name == "I5"){
					Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game5");
				}
				if(hit.collider.gameObject.name == "ING"){
					// Language buttons only set the index. ErrorMSG and the NoFuse check read it
					// to pick text for 0, 1 or 2.
					INICIO.Idioma = 1;
					return;
				}	
				if(hit.collider.gameObject.name == "ESP"){
					INICIO.Idioma = 2;
					return;
				}	
				if(hit.collider.gameObject.name == "POR"){
					INICIO.Idioma = 0;
					return;
				}
				if(hit.collider.gameObject.name == "OPT"){
					INICIO.Opt = true;
					return;
				}
				if(hit.collider.gameObject.name == "KOOPT"){
					INICIO.Opt = false;
					return;
				}
				if(hit.collider.gameObject.name == "HDOn"){
					// HDOn halves the stored full size; for example, 1920 by 1080 becomes 960 by
					// 540 fullscreen. Integer division drops any remainder, so 1081 gives 540.
					// HDOff restores Load.Ancho by Load.Alto.
					Screen.SetResolution(Load.Ancho/2,Load.Alto/2, true);
					INICIO.HD = true;
					return;
				}
				if(hit.collider.gameObject.name == "HDOff"){
					Screen.SetResolution(Load.Ancho,Load.Alto, true);
					INICIO.HD = false;
					return;
				}
				// While Opt is true, only the option buttons above respond; exit, start, continue
				// and tutorial are ignored.
				if(INICIO.Opt == true){
					return;
				}
				if(hit.collider.gameObject.name == "ExitGame"){
					StartCoroutine (Salir());
				}
				if(hit.collider.gameObject.name == "Start"){

					// New game: clears Control.INs and raises START and the fade flag, and Carga1
					// resets progress a second later. Destroying the button keeps a second tap
					// from starting another Carga1.
					Control.INs = false;
					INICIO.START = true;
					INICIO.FADES = true;		
					StartCoroutine (Carga1());

					Destroy(hit.collider.gameObject);
				}
				if(hit.collider.gameObject.name == "Continue"){

					// Continue keeps existing progress; Carga2 only sets Cargar after the
					// one-second delay.
					INICIO.FirstLoad = false;
					INICIO.FADES = true;		
					StartCoroutine (Carga2());

					Destroy(hit.collider.gameObject);
				}
				if(hit.collider.gameObject.name == "Tutorial"){
					// Disabling the collider stops the ray from hitting this button again while
					// its animation and sound play and the tutorial scene loads.
					hit.collider.gameObject.GetComponent<Animator>().enabled = true;
					 GetComponent<AudioSource>().Play ();
					hit.collider.gameObject.GetComponent<BoxCollider>().enabled = false;
                    INICIO.FADES = true;
					TUTO();
				}
				  }
				if(Input.GetTouch(0).phase == TouchPhase.Began){

					// While BookFantasma is true, touching this object sets INTER[31] to 4 and
					// Book to 3, clears Equipo1, and skips everything else for this touch.
					if(hit.collider.gameObject.name =="Farmer (1)" && INICIO.BookFantasma == true){
							INICIO.INTER[31] = 4;
							INICIO.Book = 3;
							INICIO.Equipo1 = null;
							return;
						}

						Arrows = hit.collider.gameObject;
						
					// A pickup needs the touched trigger and Control.COLISION to carry paired
					// names; for example, touching PlacaCoger while Control.COLISION is named
					// Placa. On success, Genera spawns Objetivo, the item counter becomes 1, and
					// the Control.COLISION object is destroyed.
					if(Control.COLISION!= null)
					{
				if (hit.collider.gameObject.name == "PlacaCoger" && Control.COLISION.name == "Placa") {
						Genera();
						INICIO.Placa  = 1;
						Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "TrapoCoger" && Control.COLISION.name == "Trapo") {
					Genera();
					INICIO.Trapo  = 1;
					Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "AlcoholCoger" && Control.COLISION.name == "Alcohol") {
					Genera();
					INICIO.Alcohol  = 1;
					Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "MedicinaCoge" && Control.COLISION.name == "Medicina") {
					Genera();
					INICIO.Medicina  = 1;
					Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "MedicinaCoge2" && Control.COLISION.name == "Medicina2") {
					Genera();
					INICIO.Medicina2  = 1;
					Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "MedicinaCoge3" && Control.COLISION.name == "Medicina3") {
					Genera();
					INICIO.Medicina3  = 1;
					Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "MedicinaCoge4" && Control.COLISION.name == "Medicina4") {
					Genera();
					INICIO.Medicina4  = 1;
					Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "TijerasCoger" && Control.COLISION.name == "Tijeras") {
					Genera();
					INICIO.Tijeras  = 1;
					Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "FuseCoge" && Control.COLISION.name == "Fuse") {
					Genera();
					INICIO.Fuse  = 1;
					Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "LinternaCoge" && Control.COLISION.name == "Linterna") {
					Genera();
					INICIO.Linterna  = 1;
					Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "PilasCoge" && Control.COLISION.name == "Pilas") {
					Genera();
					INICIO.Pilas  = 1;
					Destroy(Control.COLISION);
				}
				// From here on, most items also need INICIO.LinON. Without it, the touch only
				// shows the darkness message through ErrorMSG, even when Control.COLISION does not
				// match.
				if (hit.collider.gameObject.name == "SierraCoger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Sierra"){
									Genera();
									INICIO.Sierra  = 1;
									Destroy(Control.COLISION);
								}
							}else{
								ErrorMSG();
							}
					}

					// Both FuseCoge and FuseCoger set Fuse to 1; only FuseCoger requires LinON.
					if (hit.collider.gameObject.name == "FuseCoger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Fuse"){
									Genera();
									INICIO.Fuse  = 1;
									Destroy(Control.COLISION);
								}  
							}else{
						ErrorMSG();
					}
				}
				if (hit.collider.gameObject.name == "PaloCoger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Palo"){
								Genera();
								INICIO.Palo  = 1;
								Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
				}
				if (hit.collider.gameObject.name == "DinamitaCoger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Dinamita"){
					Genera();
					INICIO.Dinamita  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
				}
				if (hit.collider.gameObject.name == "GarrafaCoger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Garrafa"){
					Genera();
					INICIO.Garrafa  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
				}
				if (hit.collider.gameObject.name == "JeringaCoger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Jeringa"){
					Genera();
					INICIO.Jeringa  = 1;
					Destroy(Control.COLISION);
								}
							}else{

					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "CarneCoger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Carne"){
					Genera();
					INICIO.Carne  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "Llave1Coger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Llave1"){
					Genera();
					INICIO.Llave1  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "Llave2Coger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Llave2"){
					Genera();
					INICIO.Llave2  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "PalaCoger" && Control.COLISION.name == "Pala") {
					Genera();
					INICIO.Pala  = 1;
					Destroy(Control.COLISION);
				}
				if (hit.collider.gameObject.name == "TuboCoger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Tubo"){
					Genera();
					INICIO.Tubo  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "Llave3Coger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Llave3"){
					Genera();
					INICIO.Llave3  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "Llave4Coger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Llave4"){
					Genera();
					INICIO.Llave4  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "Llave5Coger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Llave5"){
					Genera();
					INICIO.Llave5  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "MecheroCoger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Mechero"){
					Genera();
					INICIO.Mechero  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "BarraCoger") {
							if(INICIO.LinON == true){
								if(Control.COLISION.name == "Barra"){
					Genera();
					INICIO.Barra  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "DestorCoger") {
							if(INICIO.LinON == true){
								// Destor also requires INTER[46] to be 1; otherwise the touch does
								// nothing, even with the light on.
								if(Control.COLISION.name == "Destor" && INICIO.INTER[46] == 1){
					Genera();
					INICIO.Destor  = 1;
					Destroy(Control.COLISION);
								}
							}else{
					ErrorMSG();
					}
						
				}
				if (hit.collider.gameObject.name == "BookCoger" && Control.COLISION.name == "Book") {
					Genera();
					INICIO.Book  = 1;
					Destroy(Control.COLISION);
				}
						
				// With the light on and Fuse at 0 or 1, touching a NoFuse object shows the
				// missing-fuse text. Once the elevator branch below sets Fuse to 2, this check
				// stays silent.
				if(hit.collider.gameObject.tag == "NoFuse"){
					if(INICIO.Fuse < 2 && INICIO.LinON == true){
						INICIO.RETARD = true;
						if(INICIO.Idioma == 0)
							INICIO.error = "Need a fuse!";
						else if(INICIO.Idioma == 1)
							INICIO.error = "Necesitas un fusible!";
						else if(INICIO.Idioma == 2)
							INICIO.error = "Você precisa de um fusível!";
						INICIO.Error = true;
					}
				}
				}
					if(Control.COLISION != null)
					{
					}
						
					// Door and elevator handling runs only when COLISION.cy is set. COLISION.ID
					// picks the INTER slot that is toggled, so door state is kept in that shared
					// array.
					if(COLISION.cy != null)
					{
					// With an item equipped, handling continues only on a Cerrado object or when
					// COLISION.cy is tagged Ascensor; anything else ends handling for this frame.
					if (INICIO.Equipo1 != null && hit.collider.gameObject.tag != "Cerrado" && COLISION.cy.tag != "Ascensor") {
						return;
					}

					// A locked handle opens only when its matching key is equipped. Here, Llave1
					// becomes 2, INTER[COLISION.ID] flips between 0 and 1, and the handle is
					// retagged Abierto, so the key is not needed again. A slot value other than 0
					// or 1 leaves both the slot and the tag unchanged.
					if (INICIO.Equipo1 != null && hit.collider.gameObject.name == "Picaporte" && hit.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Llave1") {
						INICIO.Llave1 = 2;
						if (INICIO.INTER [COLISION.ID] == 0) {
							INICIO.INTER [COLISION.ID] = 1;
							hit.collider.gameObject.tag = "Abierto";
						} else if (INICIO.INTER [COLISION.ID] == 1) {
							INICIO.INTER [COLISION.ID] = 0;
							hit.collider.gameObject.tag = "Abierto";
						}
					}
					if (INICIO.Equipo1 != null && hit.collider.gameObject.name == "Picaporte2" && hit.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Llave2") {
						INICIO.Llave2 = 2;
						if (INICIO.INTER [COLISION.ID] == 0) {
							INICIO.INTER [COLISION.ID] = 1;
							hit.collider.gameObject.tag = "Abierto";
						} else if (INICIO.INTER [COLISION.ID] == 1) {
							INICIO.INTER [COLISION.ID] = 0;
							hit.collider.gameObject.tag = "Abierto";
						}
					}
					if (INICIO.Equipo1 != null && hit.collider.gameObject.name == "Picaporte3" && hit.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Llave3") {
						INICIO.Llave3 = 2;
						if (INICIO.INTER [COLISION.ID] == 0) {
							INICIO.INTER [COLISION.ID] = 1;
							hit.collider.gameObject.tag = "Abierto";
						} else if (INICIO.INTER [COLISION.ID] == 1) {
							INICIO.INTER [COLISION.ID] = 0;
							hit.collider.gameObject.tag = "Abierto";
						}
					}
					if (INICIO.Equipo1 != null && hit.collider.gameObject.name == "Picaporte4" && hit.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Llave4") {
						INICIO.Llave4 = 2;
						if (INICIO.INTER [COLISION.ID] == 0) {
							INICIO.INTER [COLISION.ID] = 1;
							hit.collider.gameObject.tag = "Abierto";
						} else if (INICIO.INTER [COLISION.ID] == 1) {
							INICIO.INTER [COLISION.ID] = 0;
							hit.collider.gameObject.tag = "Abierto";
						}
					}
					if (INICIO.Equipo1 != null && hit.collider.gameObject.name == "Picaporte5" && hit.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Llave5") {
						INICIO.Llave5 = 2;
						// Unlike the other doors, this one also sets Llave1 back to 0.
						INICIO.Llave1 = 0;
						if (INICIO.INTER [COLISION.ID] == 0) {
							INICIO.INTER [COLISION.ID] = 1;
							hit.collider.gameObject.tag = "Abierto";
						} else if (INICIO.INTER [COLISION.ID] == 1) {
							INICIO.INTER [COLISION.ID] = 0;
							hit.collider.gameObject.tag = "Abierto";
						}
					}

					// Touching a BLockPalan object only raises GeneCand3 and ends handling.
					if(hit.collider.gameObject.tag == "BLockPalan"){
						INICIO.GeneCand3 = true;
						return;
					}

					// Plain handles toggle INTER[COLISION.ID] between 0 and 1 when
					// Control.COLISION is tagged OpenDoor.
					if (hit.collider.gameObject.name == "Picaporte" || hit.collider.gameObject.name == "PicaporteO") {
						if (Control.COLISION.tag == "OpenDoor")
							if (INICIO.INTER [COLISION.ID] == 0) {
								INICIO.INTER [COLISION.ID] = 1;
							} else if (INICIO.INTER [COLISION.ID] == 1) {
								INICIO.INTER [COLISION.ID] = 0;
							}
						
						// With an item equipped and the light on, an Ascensor whose slot is 0
						// accepts an equipped Fuse: Fuse becomes 2, Equipo1 is cleared, and the
						// slot is set to 1. With an item equipped and the light off, ErrorMSG runs
						// instead.
						if(INICIO.Equipo1 != null)
							if (INICIO.LinON == true) {
								if (COLISION.cy.tag == "Ascensor")
									if (INICIO.INTER [COLISION.ID] == 0 && INICIO.Equipo1.name == "Fuse") {				
										INICIO.Fuse = 2;
										INICIO.Equipo1 = null;
										INICIO.INTER [COLISION.ID] = 1;
									}
							} else {
								ErrorMSG();
							}
					}


      				}
					}

				}
			}

	}

	/// <summary>
	/// After one second, resets the item counters to 0, Energy to 10 and Stress to 4, and clears
	/// pickup, movement and dialogue flags. It then starts loading scene 1 asynchronously into
	/// INICIO.async and destroys this component. The reset must happen before the load so the new
	/// scene starts from fresh values.
	/// </summary>
	public IEnumerator Carga1(){
		yield return new WaitForSeconds (1);

		INICIO.LinON = false;
		INICIO.equipo = string.Empty;
		INICIO.Energy = 10;
		INICIO.Trapo = 0;
		INICIO.Fuse = 0;
		INICIO.Placa  = 0;

		INICIO.Alcohol = 0;
		INICIO.Llave1  = 0;
		INICIO.Llave2  = 0;
		INICIO.Llave3  = 0;
		INICIO.Llave4  = 0;
		INICIO.Llave5  = 0;         
		INICIO.Medicina  = 0;
		INICIO.Medicina2  = 0;
		INICIO.Sierra  = 0;
		INICIO.Linterna  = 0;
		INICIO.Pilas  = 0;
		INICIO.LinternaBateria = 0;
		INICIO.Palo   = 0;
		INICIO.Vision  = 0;
		INICIO.Garrafa = 0;
		INICIO.GarrafaF = 0;
		INICIO.GarrafaTrapo = 0;
		INICIO.Jeringa = 0;
		INICIO.Carne = 0;
		INICIO.Mechero = 0;
		INICIO.Stress  = 4;
		INICIO.Book = 0;
		INICIO.Perro = 0;
		INICIO.Medicina3 = 0;
		INICIO.Pala  = 0;
		INICIO.Medicina4 = 0;
		INICIO.Destor = 0;
		INICIO.Barra = 0;
		INICIO.Pala1 = 0;
		INICIO.Pala2 = 0;
		INICIO.Tijeras  = 0;
		INICIO.Tubo  = 0;
		INICIO.TuboTig  = 0;
		INICIO.Dinamita  = 0;
		INICIO.Bomba = 0;

		Colisionado.Coger = false;
		Colisionado.colisi = null;
		Control.INs = false;
		INICIO.Habla2 = false;
		INICIO.H = false;
		INICIO.BookFantasma = false;
		INICIO.Caida = false;
		INICIO.Caida2 = false;
		INICIO.Jump = false;
		INICIO.CanJump = false;
		Control.INs = false;
		INICIO.Habla = false;
		INICIO.Habla2 = false;
		INICIO.BookFantasma = false;
		INICIO.Phone = false;

		// Clears indices 0 through 98 only; any slot at 99 or above keeps its value.
		for (int i = 0; i < 99; i++)
			INICIO.INTER [i] = 0;

		INICIO.START = true;
		INICIO.async = Application.LoadLevelAsync ("1");
		INICIO.START = true;

		INICIO.TocarF = string.Empty;
		INICIO.TocarB = string.Empty;
		INICIO.TocarD = string.Empty;
		INICIO.TocarI = string.Empty;

		// Removing this component ends its Update, so it handles no more touches once the load has
		// begun.
		Destroy (this);
	}

	/// <summary>
	/// Because Update returns while Cargar is true, touches stop as soon as Cargar is set, even
	/// before the component is destroyed.
	/// </summary>
	public IEnumerator Carga2(){
		yield return new WaitForSeconds (1);
	
		INICIO.Cargar = true;
		Destroy (this);
	}

	public void Genera(){
		// Spawns a copy of Objetivo at this object's position with no rotation.
		Instantiate(Objetivo, gameObject.transform.position, rot);
	}

	/// <summary>
	/// Raises RETARD and Error, which make Update return early, and writes the darkness text for
	/// Idioma 0, 1 or 2. Any other value keeps the previous error text but still raises Error.
	/// </summary>
	public void ErrorMSG(){
		INICIO.RETARD = true;
		if (INICIO.Idioma == 0)
			INICIO.error = "You can not do that in the dark!";
		if (INICIO.Idioma == 1)
			INICIO.error = "No puede hacer eso a oscuras!";
		if (INICIO.Idioma == 2)
			INICIO.error = "Você não pode fazer isso no escuro!";
		INICIO.Error = true;
	}

	public void TUTO(){
		// Starts loading the tutorial scene and stores the operation in INICIO.async, without the
		// progress reset that Carga1 performs.
		INICIO.async = Application.LoadLevelAsync ("Tuto");
	}

	public IEnumerator Salir(){
		// Shows a rewarded interstitial ad, then quits after 0.1 seconds; Application.Quit has no
		// effect inside the editor.
		AppLovin.ShowRewardedInterstitial();
		yield return new WaitForSeconds (0.1f);
		Application.Quit ();
	}

}
