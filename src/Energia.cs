/*
 * Drives two segmented meters from INICIO.Stress and INICIO.Energy, and picks its role from the
 * object's name: BarraStress for stress, Barra for energy. Each instance owns an ej array of 11
 * segments and lights the one indexed by the current value. Static timers, shared by all
 * instances, lower stress at a pace set by Ritmo, and lower energy only while INICIO.LinON is
 * true. INICIO.LeeStress and cas2 request an immediate stress redraw.
 */
using UnityEngine;
using System;

[Serializable]
public class Energia : MonoBehaviour {
    public GameObject[] ej;
    public GameObject Warning;
    [NonSerialized]
    public static float s = 3;
    [NonSerialized]
    public static float TiempoStress;
    [NonSerialized]
    public static float TiempoEnergy;
    public bool cas;
    [NonSerialized]
    public static float Ritmo;
    [NonSerialized]
    public static bool cas2;
    public void Start() {
        
        if (this.gameObject.name == "BarraStress") { restaStress(); }
        if (this.gameObject.name == "Barra") { restaEner(); }    
    }
    public void Update(){
        
        Ritmo = 9;
        // Stress 0–3 gives Ritmo 9, 4–6 gives 7, 7–9 gives 5, and anything else keeps 9.
        // TiempoStress grows by 0.1 per second, so one stress point drops after about 90, 70 or 50
        // seconds.
        if (INICIO.Stress >= 0 && INICIO.Stress <= 3) { Ritmo = 9; } else 
        if (INICIO.Stress >= 4 && INICIO.Stress <= 6) { Ritmo = 7; } else 
        if (INICIO.Stress >= 7 && INICIO.Stress <= 9) { Ritmo = 5; };
        
        if (INICIO.LeeStress == true) { INICIO.LeeStress = false; restaStress(); };
        if (Warning != null) { 
            if(cas2 == true){ restaStress(); cas2 = false; }
            // Stress is used as an array index, so it is an integer, and this test matches only
            // Stress = 1.
            if (this.gameObject.name == "BarraStress") { if (INICIO.Stress > 0 && INICIO.Stress < 2) { Warning.SetActive(true); } else { Warning.SetActive(false); }; }
            if (this.gameObject.name == "Barra") { if (INICIO.Energy <= 3) { Warning.SetActive(true); } else { Warning.SetActive(false); }; }
            
        };
        
        //FLASHLIGHT COUNTER
        if (this.gameObject.name == "Barra" && INICIO.LinON == true) { 
            TiempoEnergy += (0.01f * Time.deltaTime); 
            if (TiempoEnergy >= 100) { TiempoEnergy = 0; INICIO.Energy--; restaEner();  }; 
        };
        
        if (this.gameObject.name == "BarraStress") {
            TiempoStress += (0.1f * Time.deltaTime);
            if (TiempoStress >= Ritmo) { TiempoStress = 0; INICIO.Stress--; restaStress(); }; 
        };       
        
    }    
    public void restaStress() {
        if (INICIO.Stress <= 0) { INICIO.Stress = 0; } 
        else {
            if (INICIO.Stress > 10) {
                ej[10].SetActive(true);
            } else {
                // Clears all 11 segments and lights ej[Stress], so Stress 4 leaves only ej[4] on.
                // Above 10, only ej[10] is switched on and nothing is cleared.
                for (int i = 0; i < 11; i++) {
                    ej[i].SetActive(false);
                    if (INICIO.Stress <= 10) { ej[INICIO.Stress].SetActive(true); }
                }
            }        
        }
    }
    public void restaEner() {
        if (INICIO.Energy < 0) { INICIO.LinON = false; INICIO.LinternaBateria = 0; INICIO.Linterna = 1; } 
        else {
            for (int i = 0; i < 11; i++) {
                ej[i].SetActive(false);         
                ej[INICIO.Energy].SetActive(true);
            }
        }
    }
}
