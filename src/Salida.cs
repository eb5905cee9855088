/*
 * Sends the player to scene Destino in one of two ways: a Player-tagged collider entering this
 * trigger, or, with UsaToque, INICIO.FADES being set while COLISION.ID equals IDInterUsaToque.
 * Both paths store the scene name and the spawn ID IDaCargar in INICIO and raise SALIDA and the
 * fade flags. They then wait 1.5 seconds, start an asynchronous load and clear Colisionado's held
 * object. Llegada reads SALIDA and ObjetivoCarga in the new scene.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Salida : MonoBehaviour {
    public string Destino;
    public int IDaCargar;
    public bool UsaToque;
    private bool tui;
    public int IDInterUsaToque;
    public void Start() { }
    public void Update() {
        if (UsaToque == true && INICIO.FADES == true && COLISION.ID == IDInterUsaToque && !tui)
        {
            // tui makes the touch exit start at most once per instance.
            tui = true;
            StartCoroutine(salida());
        }
    }
    public IEnumerator OnTriggerEnter(Collider Col) {
        if (UsaToque == true) yield break;
        if ("Player" == Col.tag) {
            INICIO.FADE = true;
            INICIO.FADES = true;
            if (null != INICIO.Equipo1) INICIO.Equipo2 = INICIO.Equipo1.name;
            var position = transform.position;
            // Moving the trigger far upward keeps the Player from entering it again during the
            // fade.
            position.y = 9999;
            transform.position = position;
            INICIO.ObjetivoCarga = IDaCargar;
            INICIO.CARGAEscena = Destino;
            INICIO.SALIDA = true;
            yield return new WaitForSeconds(1.5f);
            INICIO.FADE = false;
            INICIO.async = Application.LoadLevelAsync(INICIO.CARGAEscena);
            Colisionado.Coger = false;
            Colisionado.colisi = null;
        }
    }
    public IEnumerator salida() {
        if (null != INICIO.Equipo1) INICIO.Equipo2 = INICIO.Equipo1.name;
        INICIO.FADE = true;
        INICIO.FADES = true;
        INICIO.ObjetivoCarga = IDaCargar;
        INICIO.CARGAEscena = Destino;
        INICIO.SALIDA = true;
        yield return new WaitForSeconds(1.5f);
        INICIO.FADE = false;
        INICIO.async = Application.LoadLevelAsync(INICIO.CARGAEscena);
        Colisionado.Coger = false;
        Colisionado.colisi = null;
    }
}
