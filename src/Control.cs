/*
 * Moves and turns the player from three touch sticks (walk, aim and zone), sets the Estados
 * animation from ground contact and walking, and reacts to named trigger zones by changing shared
 * INICIO state. Update handles death and the start position first, then animation, then returns
 * early while a menu, load screen or touch flag is set, and only after that reads the sticks. The
 * zone stick queues a jump through INICIO.Jump, and Retardo performs it on the next frame.
 */
using UnityEngine;

[System.Serializable]
public class Control : MonoBehaviour {
		public TouchController ctrl;
		public GameObject Player;
		public GameObject CAM;
		Quaternion rot = Quaternion.identity;
		public float speed = 6f;
		public float JUMP = 8f;
		public float gravity = 5f;
		public GameObject SaltoAudio;
		
		public Animator ANIX;
		
		public static GameObject COLISION; 
		/// <summary>
		/// Indices passed to ctrl.GetStick to pick each stick.
		/// </summary>
		public static int StickAIM = 1, StickZONE = 2, StickWALK = 0;
		public static float CamaMov;
		public bool Pulsa;
		/// <summary>
		/// Cleared elsewhere to request a one-frame Estados 2. Update plays it, sets this back to
		/// true and returns before handling input.
		/// </summary>
		public static bool INs = true;
       
        public bool SUELO;
        Vector3 moveDirection = Vector3.zero;
        public static bool Walk;
        public static float Speed;

	void Start () {
   		ctrl.InitController();
		// A pending checkpoint load places the player at INICIO.PosTemp2 once and clears the flag
		// so it is not applied again.
		if( PuntoControlS.Carg == true ){ PuntoControlS.Carg = false; this.transform.position = INICIO.PosTemp2; } //posicion guardada
    }
    void Update () {


      // At zero or negative stress the value is clamped to 0, state 4 plays and this script
      // removes itself, so no further input is handled.
      if( INICIO.Stress <= 0 ){INICIO.Stress = 0; ANIX.SetInteger("Estados",4);  Destroy(this);}
	    else
	    {	if( INICIO.START == true ) //no borrar //inica posicion
	    	{ INICIO.START = false; this.transform.position = new Vector3( -11.54f, 2.674f, -13.07f ); }


           if(INs == false){ANIX.SetInteger("Estados", 2); INs = true; return;}
           // Without ground contact state 1 is used. On the ground it is 1 when idle, or 3 when
           // walking, with the animation speed taken from the previous frame's stick value.
           if(INICIO.CONTACTO == false){ ANIX.SetInteger("Estados", 1);} else{

			if(INs == true && Walk == false){
				ANIX.SetInteger ("Estados", 1);
			    ANIX.speed = 1;
			}

			if(INs == true && Walk == true){
				ANIX.SetInteger ("Estados", 3);
				ANIX.speed = Speed;
			}
		}

		// These returns sit after the animation code, so the character keeps animating but does
		// not move while a menu or touch click is active.
		if(screen.toc == true) return; //para clicar en touchScreen
		if(INICIO.Cargar == true) return; //para desactivar al abrir pantalla cargar
		if(INICIO.BtnInvet == true) return; //para desactivar con opciones
		if( INICIO.Opt == true || INICIO.BUY == true || INICIO.NoUso == true ) return; //para desactivar con opciones

	     if(INICIO.BAJA == false) speed = 3.2f; else speed = 1; //Si estas a rastras la velocidad disminuye

		// Executes a jump queued by the zone stick on an earlier frame.
		if( INICIO.Jump == true && INICIO.CanJump == false ) Retardo();//Salto //no borrar

		// Stored before this frame's movement, so it holds the position at the start of the frame.
		INICIO.PosTemp = this.gameObject.transform.position; //Guardar la posicion no borrar

		if( ctrl != null ){
		TouchStick stickWalk    = ctrl.GetStick(StickWALK);
		TouchStick stickAim        = ctrl.GetStick(StickAIM);
		TouchStick stickZone        = ctrl.GetStick(StickZONE);

		ctrl.PollController();
		ctrl.UpdateController();	                        		

		Walk = false;

		if( stickWalk.Pressed() ){
		
		Vector2 dir = stickWalk.GetVec(); //DireccionAngular		
		float tilt = stickWalk.GetTilt(); //DireccionRotacion
		float angle = stickWalk.GetAngle(); //DireccionInterior		
		TouchStick.StickDir stickWalkDir = stickWalk.GetDigitalDir(true);
		Vector3 stickWalkVec = stickWalk.GetVec3d(false, 0 );		       
	
         // With TocarF equal to Front, a stick y of -0.5 or 0 becomes 0 and TocarB is cleared,
         // while positive y still passes. The other three checks work the same on their axis.
         if( INICIO.TocarF == "Front" ) if( dir.y <= 0 ){dir.y = 0; INICIO.TocarB = "";}
         if( INICIO.TocarB == "Back" ) if( dir.y >= 0 ){dir.y = 0; INICIO.TocarF = "";}
         if( INICIO.TocarD == "Der" ) if( dir.x <= 0 ){dir.x = 0; INICIO.TocarI = "";}
         if( INICIO.TocarI == "Izq" ) if( dir.x >= 0 ){dir.x = 0; INICIO.TocarD = "";}					

		// Sideways speed is half the forward speed: at speed 3.2 and full tilt, that is 1.6 versus
		// 3.2 units per second.
		Player.transform.Translate( dir.x * Time.deltaTime * speed / 2 , 0, dir.y * Time.deltaTime * speed);
	   
        Walk = true;
        // The forward stick value times 1.2 becomes the walk animation speed, so backward input
        // gives a negative speed.
        Speed = dir.y * 1.2f;
		}

       if( stickAim.Pressed() ){
        Vector2 dir = stickAim.GetVec();
		float tilt = stickAim.GetTilt();
		float angle = stickAim.GetAngle();
	    TouchStick.StickDir stickAimDir = stickAim.GetDigitalDir(true);
		Vector3 stickAimVec = stickAim.GetVec3d(false, 0 );

		// Yaw turns the whole player in world space, while pitch turns only the camera. A larger
		// INICIO.Sens slows turning; Sens 2 at full tilt gives 60 degrees per second of yaw.
		Player.transform.Rotate( new Vector3( 0, dir.x * 120 / INICIO.Sens, 0 )* Time.deltaTime, Space.World );			                   
		CAM.transform.Rotate( new Vector3( dir.y * -80 / INICIO.Sens, 0,0)* Time.deltaTime );
       }

        if( stickZone.Pressed() ){
       	Vector2 dir = stickZone.GetVec();
		float tilt = stickZone.GetTilt();
		float angle = stickZone.GetAngle();
	    TouchStick.StickDir stickZoneDir = stickZone.GetDigitalDir(true);
		Vector3 stickZoneVec = stickZone.GetVec3d(false, 0 );			
        
		// Pulsa makes one press queue one jump and resets only when the zone stick is released. No
		// jump is queued while crawling or without ground contact.
		if(INICIO.BAJA == false) if(INICIO.CONTACTO == true && Pulsa == false )
       	{INICIO.Jump = true; Pulsa = true;}
		}	
		else    Pulsa = false;
		}
	  }
    }

    void OnGUI(){
		if( ctrl != null )
			ctrl.DrawControllerGUI();
    }

    /// <summary>
    /// Plays the jump sound, pushes the body up by JUMP, then clears the queued jump. CanJump is
    /// true only during this call.
    /// </summary>
    public void Retardo()
{
INICIO.CanJump = true;
SaltoAudio.GetComponent<AudioSource>().Play();
GetComponent<Rigidbody>().AddForce(this.transform.up * JUMP);
INICIO.CanJump = false;
INICIO.Jump = false;
}

/// <summary>
/// Triggers are matched by name, and one named Contacto is ignored. For Lobo both blocks below run
/// in the same call, so INTER[12] and Perro both become 2 before the script is removed at the end
/// of the frame.
/// </summary>
void OnTriggerStay( Collider other ){ //play	 
		COLISION = other.gameObject;

      if( COLISION.name != "Contacto" ){

		// Explosion removes 4 stress on every physics step the player stays inside, not just once.
		if( other.name == "Explosion" ){INICIO.Stress -= 4; INICIO.LeeStress = true;}

		if( other.name == "Lobo" ){ INICIO.INTER[ 12 ] = 2; INICIO.Stress = 0; INICIO.LeeStress = true;
		ANIX.SetInteger("Estados",4);  Destroy(this);

		}

		if( other.name == "PINCHOS" ){ INICIO.Stress = 0; INICIO.LeeStress = true; 
		ANIX.SetInteger("Estados",4);  Destroy(this); }

		if( other.name == "BookON") INICIO.BookFantasma = true;
		if( other.name == "Visto") INICIO.Vision = 1;
		if( other.name == "No Visto") INICIO.Vision = 2;		
		
		if( other.name == "Elevadors") INICIO.Subir = true;	

		if( other.name == "CAIDA") INICIO.Caida = true;	
		if( other.name == "CAIDA2") INICIO.Caida2 = true;
		
		if( other.name == "Nosalto") INICIO.Nosalto = true; //para zombie 

		if( other.name == "Lobo" ){ INICIO.Perro = 2; INICIO.Stress = 0; Energia.cas2 = false;
		ANIX.SetInteger("Estados",4);  Destroy(this);

		}

		if( other.name == "BookON") INICIO.BookFantasma = true;
		if( other.name == "Visto") INICIO.Vision = 1;
		if( other.name == "No Visto") INICIO.Vision = 2;
		
		if( other.name == "Zombie" ){INICIO.Stress = 0;	Energia.cas2 = false; }
		if( other.name == "Elevadors") INICIO.Subir = true;	

		 }	
  }

/// <summary>
/// Leaving any trigger clears the flags set by stay zones; a zone that still overlaps sets them
/// again on its next stay callback.
/// </summary>
void OnTriggerExit( Collider other ){ //play(DEJAR)
		COLISION = null;
		INICIO.Subir = false;
		INICIO.SueloPisa = 0; //para objetos subibles
		INICIO.Nosalto = false; //para zombie 		 	
	}	
}
