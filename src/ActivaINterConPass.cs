/*
 * When the player enters the trigger, flips one INICIO.INTER slot to 1, or back to 0 when Desac is
 * set. At Start the object is removed if the slot already reads 1.
 */
using UnityEngine;

[System.Serializable]
public class ActivaINterConPass : MonoBehaviour {		
		public int ID;
		public bool Desac;
		void Start(){
		if( INICIO.INTER[ ID ] == 1)
		Destroy(this.gameObject);
		}
		void OnTriggerEnter( Collider Col ){		
              		if(Desac == false)
                    if(INICIO.INTER[ ID ] == 0 )
                       if(Col.tag == "Player" ){           
                       INICIO.INTER[ ID ] = 1 ;
                       }                              

                  if(Desac == true)
                    if(INICIO.INTER[ ID ] == 1 )
                       if(Col.tag == "Player" ){           
                       INICIO.INTER[ ID ] = 0 ;
                       }                    	
	}
}
