/*
 * Start and Update have empty bodies, so this adds no per-frame behaviour.
 */
using UnityEngine;
using System;

[Serializable]
public class Colis : MonoBehaviour {
    public void Start() {}
    public void Update() {
        
    }
}
