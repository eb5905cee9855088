/*
 * Only holds the Buy and Comprado object references and has no behavior.
 */
using System;
using UnityEngine;

[Serializable]
public class NuevaCompra : MonoBehaviour {
    public GameObject Buy;
    public GameObject Comprado;
    public void Start() { }
    public void Update() { }
}
