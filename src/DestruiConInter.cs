/*
 * Removes this object as soon as INICIO.INTER at ID reads 1.
 */
using UnityEngine;

[System.Serializable]
public class DestruiConInter : MonoBehaviour {
		public int ID;
		void Start(){
		if( INICIO.INTER[ ID ] == 1)
		Destroy(this.gameObject);
		}
	
		void Update(){
		if( INICIO.INTER[ ID ] == 1)
		Destroy(this.gameObject);
		}
}
