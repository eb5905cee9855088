/*
 * Enables this object's Animator once INICIO.INTER[ID] reads 1, and never disables it.
 */
using System;
using UnityEngine;

[Serializable]
public class ActivaAnimator : MonoBehaviour {
    public int ID;
    public void Start() { }
    public void Update() {
        if (INICIO.INTER[ID] == 1) GetComponent<Animator>().enabled = true;
    }
}
