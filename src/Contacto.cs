using UnityEngine;

public class Contacto : MonoBehaviour {
	
	

public Contacto(){
}
	// Use this for initialization
	public void Start () {
		
		
	}
	
	// Update is called once per frame
	public void Update () {
		
		float y;
		Vector3 o;
		float d;
		Vector3 n;
		if(INICIO.BAJA == true){
			y = 9.3f;
			o = GetComponent<BoxCollider>().center;
			o.y = y;
			GetComponent<BoxCollider>().center = o;
		}
		if(INICIO.BAJA == false){
			d = 0.33f;
			n = GetComponent<BoxCollider>().center;
			n.y = d;
			GetComponent<BoxCollider>().center = n;
		}
		
		
	}
	
	public void OnTriggerStay(Collider other){
		if(other.name != "Player"){
			INICIO.CONTACTO = true;
		}
	}
	
	public void OnTriggerExit(Collider other){
			INICIO.CONTACTO = false;
		}
	
	public void OnTriggerEnter(Collider other){
		if(other.name != "Player"){
			
			if(INICIO.Caida == true){
			INICIO.Stress = 0;
					INICIO.LeeStress = true;}
			
			if(INICIO.Caida2 == true){
			INICIO.Stress -= 1;
					INICIO.LeeStress = true;
					INICIO.Caida2 = false;}
			
			if(INICIO.Jump == true){
				INICIO.Tocados = true;
			}
			
			if(INICIO.Tocados == true && !GetComponent<AudioSource>().isPlaying){
				INICIO.BAJA = false;
				INICIO.Tocados = false;
				GetComponent<AudioSource>().Play();
			}
			}
	}
}
