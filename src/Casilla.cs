using UnityEngine;

/// <summary>
/// An inventory slot: the box named Equipo1 (the held item), the mix slots Suma1 and Suma2, and the bin
/// Eliminar. An item (tag Objeto) that enters sets the INICIO field of the slot's name, one that leaves
/// clears it. Setting it on entering, not every frame it stays, keeps the clears that the game makes
/// itself (a used medicine drops the held item, OK in the bin clears Eliminar).
/// </summary>
[System.Serializable]
public class Casilla : MonoBehaviour {

	void OnTriggerEnter( Collider other ){
		if( other.tag == "Objeto" ) Pon( other.gameObject );
	}

	void OnTriggerExit( Collider other ){
		if( other.tag == "Objeto" ) Pon( null );
	}

	void Pon( GameObject obj ){
		if( gameObject.name == "Equipo1" ) INICIO.Equipo1 = obj;
		if( gameObject.name == "Suma1" ) INICIO.Suma1 = obj;
		if( gameObject.name == "Suma2" ) INICIO.Suma2 = obj;
		if( gameObject.name == "Eliminar" ) INICIO.Eliminar = obj != null;
	}
}
