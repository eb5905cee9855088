/*
 * Shows Obj when the INICIO.INTER slot at ID is set, and drops this script once the slot reads 1.
 */
using UnityEngine;

[System.Serializable]
public class ActInterOBJ : MonoBehaviour {
        public int ID;
		public GameObject Obj;

		void Start(){
		if( INICIO.INTER[ ID ] != 0)		
		Obj.SetActive(true);
		}

		void Update(){
		if( INICIO.INTER[ ID ] == 1){		
		Obj.SetActive(true);
		Destroy (this);
		}
		}
}
