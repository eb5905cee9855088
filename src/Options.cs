/*
 * Mirrors INICIO settings onto the options menu every frame. INICIO.Idioma shows one of three
 * language objects, INICIO.HD shows one of two HD objects, and INICIO.Opt shows or hides the Opt
 * panel.
 */
using System;
using UnityEngine;

[Serializable]
public class Options : MonoBehaviour {
    public GameObject Opt;
    public GameObject Idiomas1;
    public GameObject Idiomas2;
    public GameObject Idiomas3;
    public GameObject HD1s;
    public GameObject HD2s;
    public void Start() { }
    public void Update() {
        // An Idioma value other than 0, 1 or 2 matches none of these branches, so the language
        // objects keep their last state.
        if (INICIO.Idioma == 1) {
            Idiomas1.SetActive(false);
            Idiomas2.SetActive(true);
            Idiomas3.SetActive(false);
        }
        if (INICIO.Idioma == 2) {
            Idiomas1.SetActive(false);
            Idiomas2.SetActive(false);
            Idiomas3.SetActive(true);
        }
        if (INICIO.Idioma == 0) {
            Idiomas1.SetActive(true);
            Idiomas2.SetActive(false);
            Idiomas3.SetActive(false);
        }
        if (INICIO.HD == true) {
            HD1s.SetActive(false);
            HD2s.SetActive(true);
        }
        if (!INICIO.HD) {
            HD1s.SetActive(true);
            HD2s.SetActive(false);
        }
        if (INICIO.Opt == true) Opt.SetActive(true);
        if (!INICIO.Opt) Opt.SetActive(false);
    }
}
