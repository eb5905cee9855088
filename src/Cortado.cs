using UnityEngine;
using System.Collections;

public class Cortado : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		if(INICIO.INTER[46] == 1){
			GetComponent<Rigidbody>().isKinematic = false;
			StartCoroutine(sto());}
	}
	
	 public IEnumerator sto() {
        yield return new WaitForSeconds(1); 
		GetComponent<AudioSource>().Play();
		Destroy(this);
    }
}
