/*
 * Moves INICIO.Book from 1 to 2 while the player stays inside this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Blibok : MonoBehaviour {
		                     
	void Start () {
	
	}
		
	void Update () {
	}
		
	void OnTriggerStay( Collider other ){             		
	if(other.tag == "Player" && INICIO.Book == 1 )
		INICIO.Book = 2;		
	}

}
