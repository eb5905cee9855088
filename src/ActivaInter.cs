using UnityEngine;

[System.Serializable]
public class ActivaInter : MonoBehaviour {
		
		public int ID;        
		// Use this for initialization
		void Start () {
		}
		
		// Update is called once per frame
		void Update () {
		}
		
		void OnTriggerStay( Collider other ){           
			if(other.tag == "Player"){
				INICIO.INTER[ ID ] = 1; 
		       }
	   }
		    
		void OnTriggerExit( Collider other ){
		}

}
