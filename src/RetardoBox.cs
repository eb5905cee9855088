/*
 * Turns on this object's BoxCollider two seconds after Start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RetardoBox : MonoBehaviour {				

	IEnumerator Start () {				
		yield return new WaitForSeconds(2);
		GetComponent<BoxCollider>().enabled = true;
	}
	
	void Update () {
	}

}
