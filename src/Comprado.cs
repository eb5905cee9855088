using UnityEngine;

public class Comprado : MonoBehaviour {
	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
		
		INICIO.Stress = 90;
		Energia.cas2 = false;
		INICIO.BUY = false;
		INICIO.Cont = true;
		INICIO.Salvar = true;
		gameObject.SetActive(false);
		INICIO.LeeStress = true;
		
	}
}
