/*
 * Drives an Animator's Estados integer from the shared INICIO.Perro state and from player contact,
 * and removes the object once Perro reaches 3.
 */
using UnityEngine;

[System.Serializable]
public class ActivPerro : MonoBehaviour {
		public Animator Anix;

		void Start(){
		if(INICIO.Perro == 3) Destroy(this.gameObject);
		}

		void Update(){
		if(INICIO.Perro == 3) { Anix.SetInteger("Estados",3); Destroy(this.gameObject);	}
	    else if(INICIO.Perro == 2) Anix.SetInteger("Estados",2);
		}

	void OnTriggerStay( Collider other ){

		// Objects named Perro and Perro2 work as a pair: touching Perro moves Perro from 0 to 1,
		// and touching Perro2 moves it back to 0. Zero stress forces state 2.
		if(INICIO.Perro == 3) Anix.SetInteger("Estados",3);
        else if( other.tag == "Player" &&  INICIO.Stress <= 0 ){ Anix.SetInteger("Estados",2);  INICIO.Perro = 2;}

		else if( other.tag == "Player" &&  INICIO.Perro == 0 && this.gameObject.name == "PerroLuz" && INICIO.LinON == true){ Anix.SetInteger("Estados",1); INICIO.Perro = 1;}

		else {
			if(other.tag == "Player" &&  INICIO.Perro == 0 && this.gameObject.name == "Perro"){ Anix.SetInteger("Estados",1); INICIO.Perro = 1;}
			if(other.tag == "Player" &&  INICIO.Perro == 1 && this.gameObject.name == "Perro2"){ Anix.SetInteger("Estados",0); INICIO.Perro = 0;}
		}
		}
		
}
