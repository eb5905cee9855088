/*
 * While INICIO.Stress is zero or below, lifts this object to height 1000 each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Save : MonoBehaviour {
    public void Start() { }
    public void Update() {
        if (INICIO.Stress > 0) return;
        var position = gameObject.transform.position;
        position.y = 1000;
        gameObject.transform.position = position;
    }
}
