/*
 * Retags this object "Abierto" once INICIO.INTER[28] equals 1.
 */
using System;
using UnityEngine;

[Serializable]
public class QuitCerrado : MonoBehaviour {
    public void Start() { }
    public void Update() { if (INICIO.INTER[28] == 1) gameObject.tag = "Abierto"; }
}
