/*
 * Clears INICIO.INTER at ID when any collider enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class DesINT : MonoBehaviour {

	public int ID;
	void Start () {}	
	void Update () {}
	void OnTriggerEnter( Collider Col ){
         INICIO.INTER[ ID ] = 0 ;		
	}

}
