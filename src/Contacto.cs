/*
 * Tracks whether this trigger touches anything other than the Player and handles landing effects.
 * Update moves the BoxCollider centre up or down each frame from INICIO.BAJA, and OnTriggerEnter
 * applies stress changes and plays the landing sound.
 */
using UnityEngine;

public class Contacto : MonoBehaviour {
	
	
	// Use this for initialization
	public void Start () {
		
		
	}
	
	// Update is called once per frame
	public void Update () {
		
		// With BAJA true the centre sits at y 9.3; otherwise it sits at 0.33.
		if(INICIO.BAJA == true){
			Vector3 center = GetComponent<BoxCollider>().center;
			center.y = 9.3f;
			GetComponent<BoxCollider>().center = center;
		}
		if(INICIO.BAJA == false){
			Vector3 center = GetComponent<BoxCollider>().center;
			center.y = 0.33f;
			GetComponent<BoxCollider>().center = center;
		}
		
		
	}
	
	public void OnTriggerStay(Collider other){
		if(other.name != "Player"){
			INICIO.CONTACTO = true;
		}
	}
	
	/// <summary>
	/// Clears CONTACTO on any exit, even if another collider still overlaps, until the next
	/// OnTriggerStay sets it again.
	/// </summary>
	public void OnTriggerExit(Collider other){
			INICIO.CONTACTO = false;
		}
	
	public void OnTriggerEnter(Collider other){
		if(other.name != "Player"){
			
			if(INICIO.Caida == true){
			INICIO.Stress = 0;
					INICIO.LeeStress = true;}
			
			// Caida2 lowers Stress by exactly 1 and clears itself, so it costs once per fall;
			// Caida sets Stress to 0 and is left set.
			if(INICIO.Caida2 == true){
			INICIO.Stress -= 1;
					INICIO.LeeStress = true;
					INICIO.Caida2 = false;}
			
			if(INICIO.Jump == true){
				INICIO.Tocados = true;
			}
			
			if(INICIO.Tocados == true && !GetComponent<AudioSource>().isPlaying){
				INICIO.BAJA = false;
				INICIO.Tocados = false;
				GetComponent<AudioSource>().Play();
			}
			}
	}
}
