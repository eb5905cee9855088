using System;
using UnityEngine;

[Serializable]
public class Animax : MonoBehaviour {
    public bool INs = false;
    public void Start() { }
    public void Update() {
        const bool tru = true;
        // INICIO.NoUso is copied from INs every frame.
        if (INs == tru) INICIO.NoUso = true; else INICIO.NoUso = false;
    }
}
