using UnityEngine;
using System;

[Serializable]
public class Barra : MonoBehaviour {
    public GameObject ei;
    public GameObject Fondos;
    public void Start() {}
    public void Update(){              
        if(INICIO.async != null){
            
            if (INICIO.async.progress >= 0.99f) {
                Fondos.SetActive(false); 
            } else {
                Fondos.SetActive(true); 
            };            

            float eif = INICIO.async.progress;
            Vector3 b = ei.transform.localScale;
            float x3; b.x = x3 = eif;
            Vector3 x4; ei.transform.localScale = x4 = b;
            
        };
    }    
    public void Main(){}  
  
}
