using System;
using System.Net;
using UnityEngine;
using System.Collections;

[Serializable]
public class Conexion : MonoBehaviour {
    public int s;
    public int r;
    public static bool NETs = false;
    public GameObject btn;
    public GameObject btn1;
    public GameObject btn2;
    public GameObject btn3;
    public static bool con = false;
    public float Espera = 1;
    public static string[] Publi = new string[]{"", "", ""};
    /// <summary>
    /// The site is opened off the main thread, and this waits for it a frame at a time, so the game
    /// goes on meanwhile. Any exception while opening the URL counts as offline: btn is shown and
    /// Energia.s is set to 3. If ACTUALIZAR is set, it also opens the store page and quits.
    /// </summary>
    public IEnumerator CheckForInternetConnection()
    {
        var client = new WebClient();
        var open = client.OpenReadTaskAsync("http://www.studio.example");
        while (!open.IsCompleted) yield return null;
        try
        {
            using (client)
            using (var stream = open.Result)
            {
                NETs = true;
                btn.SetActive(false);
                INICIO.Generawww = true;
            }
        }
        catch (Exception) {
            NETs = false;
            btn.SetActive(true);
            Energia.s = 3;
            if (INICIO.ACTUALIZAR == true)
            {
                Application.OpenURL("https://play.google.com/store/apps/details?id=APP_ID");
                Application.Quit();
            }
        }
    }
    /// <summary>
    /// After 1 s, one of three buttons is picked at random. The first check runs 30 s later.
    /// </summary>
    public IEnumerator Start() {
        yield return new WaitForSeconds(1);
        r = UnityEngine.Random.Range(0, 3);
        if (r == 0) btn = btn1;
        if (r == 1) btn = btn2;
        if (r == 2) btn = btn3;
        yield return new WaitForSeconds(30);
        yield return StartCoroutine(CheckForInternetConnection());
        con = false;
    }
    public void Update() {
        // Polls every 5 s while offline and every 120 s while online.
        if (!NETs) Espera = 5;
        if (NETs == true) Espera = 120;
        StartCoroutine(conect());
    }
    public IEnumerator conect() {
        // con is static, so every Conexion instance shares one pending check, even though Update
        // calls this every frame.
        if (!con) {
            con = true;
            yield return new WaitForSeconds(Espera);
            yield return StartCoroutine(CheckForInternetConnection());
            con = false;
        }
    }
}
