/*
 * Lets each side sensor (Front, Back, Izq, Der) report a touching non-Player collider by writing
 * its own name into the matching INICIO.Tocar field.
 */
using UnityEngine;

public class Tocar : MonoBehaviour {

	// Use this for initialization	
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
	
	public void OnTriggerStay(Collider other){
		if(other.name != "Player"){
			// Counts solid BoxColliders and colliders with no BoxCollider; BoxCollider triggers
			// are ignored.
			if(other.GetComponent<BoxCollider>() != null){
				if(other.GetComponent<BoxCollider>().isTrigger == false){
					if(this.gameObject.name == "Front"){ INICIO.TocarF = this.gameObject.name;}
					if(this.gameObject.name == "Back"){ INICIO.TocarB = this.gameObject.name;}
					if(this.gameObject.name == "Izq"){ INICIO.TocarI = this.gameObject.name;}
					if(this.gameObject.name == "Der"){ INICIO.TocarD = this.gameObject.name;}
				}
			}
			else{
				if(this.gameObject.name == "Front"){ INICIO.TocarF = this.gameObject.name;}
				if(this.gameObject.name == "Back"){ INICIO.TocarB = this.gameObject.name;}
				if(this.gameObject.name == "Izq"){ INICIO.TocarI = this.gameObject.name;}
				if(this.gameObject.name == "Der"){ INICIO.TocarD = this.gameObject.name;}
			}
		}
	}
	
	/// <summary>
	/// Clears all four fields, including those set by other sensors, until their next OnTriggerStay
	/// sets them again.
	/// </summary>
	public void OnTriggerExit(Collider other){
		INICIO.TocarF = string.Empty;
		INICIO.TocarB = string.Empty;
		INICIO.TocarD = string.Empty;
		INICIO.TocarI = string.Empty;
	}
}
