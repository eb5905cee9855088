/*
 * At start, waits on the WWW request held in ec and prints how many bytes it downloaded. Actu sets
 * INICIO.Salvar, pauses, then opens a store page and quits the app.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class www : MonoBehaviour {
    private object url;
    private bool connection = true;
    private string lbl_web;
    public WWW ec;
    public string aaa;
    public string bbb;
    public string ccc;
    public bool Act;
    public bool lect1;
    public bool lect2;
    public bool lect3;
    public float serie;
    public float series;
    public float Version;
    public GameObject Actualizar;
    public GUIStyle guiStyle;
    public static bool Actual;
    public IEnumerator Start() {
            yield return ec;
            print(ec.bytesDownloaded);
    }
    public void OnGUI() {
    }
    public IEnumerator Actu() {
        yield return new WaitForSeconds(0.2f);
        INICIO.Salvar = true;
        // The second pause gives code watching INICIO.Salvar time to react before the app closes.
        yield return new WaitForSeconds(0.2f);
        Application.OpenURL("https://play.google.com/store/apps/details?id=APP_ID_2");
        Application.Quit();
    }
}
