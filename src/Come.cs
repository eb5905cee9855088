using UnityEngine;
using System.Collections;

public class Come : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
	
	public IEnumerator OnTriggerStay(Collider other) {
	    if(other.name == "intestines")
		{
			INICIO.Perro = 2;
			yield return new WaitForSeconds(2);
			INICIO.Perro = 3;
			Destroy(this); 
			
			
		}   
	}
}
