/*
 * While INICIO.async exists, stretches ei along x to its progress, and keeps Fondos shown until
 * progress reaches 0.99.
 */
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

            Vector3 b = ei.transform.localScale;
            b.x = INICIO.async.progress;
            ei.transform.localScale = b;
            
        };
    }    
  
}
