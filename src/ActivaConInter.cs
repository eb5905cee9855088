/*
 * Keeps Obj hidden each frame until INICIO.INTER[ID] becomes 1, then shows it.
 */
using System;
using UnityEngine;

[Serializable]
public class ActivaConInter : MonoBehaviour {
    public int ID;
    public GameObject Obj;
    public void Start() { }
    public void Update() {
        if (INICIO.INTER[ID] != 1) Obj.SetActive(false);
        if (INICIO.INTER[ID] == 1) {
            Obj.SetActive(true);
            // Destroying only this component stops further checks, and Obj stays active.
            Destroy(this);
        }
    }
}
