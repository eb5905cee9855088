/*
 * Activates the Cam object half a second after this component starts, using a coroutine.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ActivaCam : MonoBehaviour {
    public GameObject Cam;
    public GameObject Error3;
    public GameObject Mix;
    public IEnumerator Start() {
        yield return new WaitForSeconds(0.5f);
        Cam.SetActive(true);
    }
}
