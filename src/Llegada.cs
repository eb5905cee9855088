/*
 * Places the Player at this spawn point after a scene load, but only when INICIO.SALIDA is set and
 * INICIO.ObjetivoCarga matches IDaCargar. The Player is turned to face Mirada, then both values
 * are cleared so the spawn happens once.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Llegada : MonoBehaviour {
    public GameObject Mirada;
    private GameObject Player;
    public int IDaCargar;
     public IEnumerator Start() {
    INICIO.Caida = false;
    INICIO.Caida2 = false;
    Player = GameObject.Find("Player");
    // Every other spawn point in the scene exits here, leaving the Player where it was.
    if (!(INICIO.SALIDA == true && IDaCargar == INICIO.ObjetivoCarga)) yield break;
    yield return new WaitForSeconds(0.2f);
    Player.transform.position = gameObject.transform.position;
      Player.transform.LookAt(Mirada.transform);
      var rotation = Player.transform.rotation;
      rotation.x = 0;
      Player.transform.rotation = rotation;
      var rotation2 = Player.transform.rotation;
      rotation2.z = 0;
      Player.transform.rotation = rotation2;
            INICIO.SALIDA = false;
            INICIO.ObjetivoCarga = 0;
  }
    public void Update() { }
}
