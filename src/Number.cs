/*
 * Shows INICIO.nume as this object's TextMesh text and refreshes it every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Number : MonoBehaviour {
    public void Start() { }
    public void Update() { GetComponent<TextMesh>().text = INICIO.nume + ""; }
}
