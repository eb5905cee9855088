/*
 * Shows Conti while INICIO.Cont is true and hides it while false, checked every frame.
 */
using UnityEngine;
using System;

[Serializable]
public class Continuar : MonoBehaviour {
    public GameObject Conti;
    public void Start() {}
    public void Update(){
        if (INICIO.Cont == true) { Conti.SetActive(true); };
        if (INICIO.Cont == false) { Conti.SetActive(false); };                       
    }    
}
