using UnityEngine;

public class HablaFarmer : MonoBehaviour {
	
	public GameObject v;

	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
		if(INICIO.Habla == true){ 
			v.SetActive(true);
			GetComponent<BoxCollider>().enabled = false;}
	
		if(INICIO.Habla2 == true) v.SetActive(false);
	}
}
