/*
 * At Start, resets shared INICIO state for a fresh tutorial run: inventory, flashlight, fall, jump
 * and touch flags, and INTER slots 0 to 98. Each frame it then shows tip object tN only while
 * INTER slot 20 + N equals 1, so scripts that set those slots switch the tips on and off.
 */
using UnityEngine;

[System.Serializable]
public class TUTORIAL : MonoBehaviour {

		public GameObject t0;
        public GameObject t1;
        public GameObject t2;		
        public GameObject t3;		
        public GameObject t4;
		public GameObject t5;		
        public GameObject t6;	
		void Start(){
		INICIO.START = false;
		Control.INs = true;

		 INICIO.LinON = false;	
         INICIO.equipo = "";
         INICIO.Linterna = 0;
         INICIO.Pilas = 0;
         INICIO.LinternaBateria = 0; 
		 INICIO.Llave1 = 0;				       		
         INICIO.Caida = false;      
		 INICIO.Caida2 = false;
		 INICIO.Habla2 = false;
		 INICIO.H = false;
		 INICIO.BookFantasma = false;
		 INICIO.Caida = false;
		 INICIO.Caida2 = false;
		 INICIO.Jump = false;
		 INICIO.CanJump	= false;	

		// Clears indices 0 to 98 only; any slot at 99 or above keeps its value.
		for (int i = 0; i < 99; ++i) {
            INICIO.INTER[ i ] = 0;
        }                    	
        INICIO.TocarF = "";
        INICIO.TocarB = "";
        INICIO.TocarD = "";
        INICIO.TocarI = "";
		}

		void Update(){
		if(INICIO.INTER[ 20 ] == 1) t0.SetActive(true);else t0.SetActive(false);
		if(INICIO.INTER[ 21 ] == 1) t1.SetActive(true);else t1.SetActive(false);
		if(INICIO.INTER[ 22 ] == 1) t2.SetActive(true);else t2.SetActive(false);
		if(INICIO.INTER[ 23 ] == 1) t3.SetActive(true);else t3.SetActive(false);
		if(INICIO.INTER[ 24 ] == 1) t4.SetActive(true);else t4.SetActive(false);
		if(INICIO.INTER[ 25 ] == 1) t5.SetActive(true);else t5.SetActive(false);
		if(INICIO.INTER[ 26 ] == 1) t6.SetActive(true);else t6.SetActive(false);			
		}

}
