using UnityEngine;

[System.Serializable]
public class AAA : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	     INICIO.Stress -= 1;

         Energia.cas2 = false;
		 INICIO.BUY = false;      
		 INICIO.Cont = true;
         INICIO.Salvar = true;         
       
         this.gameObject.SetActive(false);
         INICIO.LeeStress = true;
	}
}
