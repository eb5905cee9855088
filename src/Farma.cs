/*
 * Switches the V1, V2 and V3 objects from the state in INICIO.INTER[31]. At state 4 with
 * INICIO.Pala at 0, it spawns Objetivo as a child. States 3 and 5 leave visibility unchanged.
 */
using UnityEngine;
using System.Collections;

public class Farma : MonoBehaviour {
	
	public GameObject V1;
	public GameObject V2;
	public GameObject V3;
	
	public GameObject Objetivo;
	private Quaternion rot = Quaternion.identity;
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		if(INICIO.INTER[31] == 0){ V1.SetActive(true); V2.SetActive(false); V3.SetActive(false);}
		if(INICIO.INTER[31] == 1){ V1.SetActive(false); V2.SetActive(true); V3.SetActive(true);}
		if(INICIO.INTER[31] == 2){ V1.SetActive(false); V2.SetActive(true); V3.SetActive(false);}
		
		// Setting INTER[31] to 5 makes the spawn run once; sper then hides V1 and V2 after 0.3
		// seconds, leaving V3 shown.
		if(INICIO.INTER[31] == 4 && INICIO.Pala == 0){ 
		GameObject a;
	   		a = Instantiate(Objetivo, gameObject.transform.position, rot);
	   		a.transform.parent = gameObject.transform;
			INICIO.INTER[31] = 5;
			V3.SetActive(true);
			StartCoroutine(sper());
		}
	}
	
	 public IEnumerator sper() {
        yield return new WaitForSeconds(0.3f); 
		V1.SetActive(false);
		V2.SetActive(false);
    }
}
