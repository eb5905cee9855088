using UnityEngine;
using System;

[Serializable]
public class Continuar : MonoBehaviour {
    public GameObject Conti;
    public void Start() {}
    public void Update(){
        bool x = true;
        if (INICIO.Cont == x) { Conti.SetActive(true); };
        if (INICIO.Cont == false) { Conti.SetActive(false); };                       
    }    
    public void Main(){}
}
