/*
 * Copies the INs field into the static INICIO.NoUso every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Animax : MonoBehaviour {
    public bool INs = false;
    public void Start() { }
    public void Update() {
        if (INs == true) INICIO.NoUso = true; else INICIO.NoUso = false;
    }
}
