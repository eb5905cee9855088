/*
 * On start, the object whose name equals INICIO.Equipo2 jumps to the object named Equipo1.
 */
using System;
using UnityEngine;

[Serializable]
public class Activo : MonoBehaviour {
    public void Start() {
        if (INICIO.Equipo2 == gameObject.name) transform.position = GameObject.Find("Equipo1").transform.position;
    }
    public void Update() { }
}
