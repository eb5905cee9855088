/*
 * Plays this object's Animator on the first Player entry and records that entry in
 * INICIO.INTER[ID].
 */
using System;
using UnityEngine;

[Serializable]
public class ActivaAnimatorPass : MonoBehaviour {
    public int ID;
    /// <summary>
    /// The flag was already set earlier, so the whole object is destroyed at start.
    /// </summary>
    public void Start() { if (INICIO.INTER[ID] == 1) Destroy(gameObject); }
    public void OnTriggerEnter(Collider Col) {
        if (INICIO.INTER[ID] == 0) {
            if ("Player" == Col.tag) {
                INICIO.INTER[ID] = 1;
                GetComponent<Animator>().enabled = true;
            }
        }
    }
}
