using UnityEngine;

public class Finzombie : MonoBehaviour {
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		if(INICIO.Vision == 3) Destroy(gameObject);
	}
	
	public void OnTriggerStay(Collider other){
		if(other.name == "Zombie"){
			INICIO.Vision = 3;
		}
	}
}
