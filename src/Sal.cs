/*
 * When the player enters, sets the fade flags and starts loading the scene named Destino
 * asynchronously, keeping the operation in INICIO.async.
 */
using UnityEngine;

[System.Serializable]
public class Sal : MonoBehaviour {
		public string Destino;
		void Start(){}

		void OnTriggerEnter( Collider Col ){
         if( Col.tag == "Player" ){           
              INICIO.FADE = true;
              INICIO.FADES = false;               
              INICIO.async = Application.LoadLevelAsync( Destino ); 
		}}
}
