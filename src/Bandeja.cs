/*
 * Mirrors the static item counters on INICIO into a fixed list of scene objects every frame. Each
 * slot of Objs is shown only while its counter holds the value its line tests for, and is hidden
 * otherwise. Nothing is cached, so whatever other code writes to INICIO appears on the next
 * Update.
 */
using UnityEngine;
using System;

[Serializable]
public class Bandeja : MonoBehaviour {
    /// <summary>
    /// Index i is tied to one fixed counter test in Update. Reordering the inspector array shows
    /// the wrong objects, and fewer than 36 entries makes Update throw when it reaches a missing
    /// index.
    /// </summary>
    public GameObject[] Objs;
    public void Start() {}
    public void Update(){              
        // Each line is a plain show-if-equal test, so a counter of 2 or more hides the slot just
        // as 0 does, unless a later line tests that other value.
        if (INICIO.Trapo == 1) { Objs[0].SetActive(true); } else { Objs[0].SetActive(false); };
        if (INICIO.Fuse  == 1) { Objs[1].SetActive(true); } else { Objs[1].SetActive(false); };
        if (INICIO.Placa  == 1) { Objs[2].SetActive(true); } else { Objs[2].SetActive(false); };
        if (INICIO.Alcohol  == 1) { Objs[3].SetActive(true); } else { Objs[3].SetActive(false); };
        if (INICIO.Llave1  == 1) { Objs[4].SetActive(true); } else { Objs[4].SetActive(false); };
        if (INICIO.Llave2  == 1) { Objs[5].SetActive(true); } else { Objs[5].SetActive(false); };
        if (INICIO.Llave3  == 1) { Objs[6].SetActive(true); } else { Objs[6].SetActive(false); };
        if (INICIO.Llave4  == 1) { Objs[7].SetActive(true); } else { Objs[7].SetActive(false); };
        if (INICIO.Medicina == 1) { Objs[8].SetActive(true); } else { Objs[8].SetActive(false); };
        if (INICIO.Linterna == 1) { Objs[9].SetActive(true); } else { Objs[9].SetActive(false); };
        if (INICIO.Pilas == 1) { Objs[10].SetActive(true); } else { Objs[10].SetActive(false); }; 
        if (INICIO.LinternaBateria == 1) { Objs[11].SetActive(true); } else { Objs[11].SetActive(false); };
        if (INICIO.Palo == 1) { Objs[12].SetActive(true); } else { Objs[12].SetActive(false); };
        if (INICIO.Garrafa == 1) { Objs[13].SetActive(true); } else { Objs[13].SetActive(false); };
        
        if (INICIO.GarrafaF == 1) { Objs[14].SetActive(true); } else { Objs[14].SetActive(false); };             
        if (INICIO.GarrafaTrapo == 1) { Objs[15].SetActive(true); } else { Objs[15].SetActive(false); };
        if (INICIO.Jeringa == 1) { Objs[16].SetActive(true); } else { Objs[16].SetActive(false); };
        
        if (INICIO.Carne == 1) { Objs[17].SetActive(true); } else { Objs[17].SetActive(false); };
        if (INICIO.Mechero == 1) { Objs[18].SetActive(true); } else { Objs[18].SetActive(false); };
        if (INICIO.Medicina2 == 1) { Objs[19].SetActive(true); } else { Objs[19].SetActive(false); };
        
        // Book is shown for either 1 or 2: Book = 2 keeps Objs[20] visible, while 0 or 3 hides it.
        if (INICIO.Book >= 1 && INICIO.Book <= 2) { Objs[20].SetActive(true); } else { Objs[20].SetActive(false); };
        // Carne and Jeringa each drive two slots. Value 1 shows Objs[17] or Objs[16], and value 2
        // shows Objs[21] or Objs[22] instead, so at most one slot of each pair is active.
        if (INICIO.Carne == 2) { Objs[21].SetActive(true); } else { Objs[21].SetActive(false); };
        // Because every slot is also actively hidden when its test fails, the tray needs no
        // separate reset when a counter goes back to 0.
        if (INICIO.Jeringa == 2) { Objs[22].SetActive(true); } else { Objs[22].SetActive(false); };
        
        if (INICIO.Medicina3 == 1) { Objs[23].SetActive(true); } else { Objs[23].SetActive(false); };
        if (INICIO.Tijeras == 1) { Objs[24].SetActive(true); } else { Objs[24].SetActive(false); };
        if (INICIO.Pala == 1) { Objs[25].SetActive(true); } else { Objs[25].SetActive(false); };
        if (INICIO.Medicina4 == 1) { Objs[26].SetActive(true); } else { Objs[26].SetActive(false); };
        if (INICIO.Llave5 == 1) { Objs[27].SetActive(true); } else { Objs[27].SetActive(false); };
        
        if (INICIO.Sierra == 1) { Objs[28].SetActive(true); } else { Objs[28].SetActive(false); };
        if (INICIO.Destor == 1) { Objs[29].SetActive(true); } else { Objs[29].SetActive(false); };
        if (INICIO.Barra == 1) { Objs[30].SetActive(true); } else { Objs[30].SetActive(false); };
        if (INICIO.Pala1 == 1) { Objs[31].SetActive(true); } else { Objs[31].SetActive(false); };
        
        if (INICIO.Pala2 == 1) { Objs[32].SetActive(true); } else { Objs[32].SetActive(false); };
        if (INICIO.Tubo == 1) { Objs[33].SetActive(true); } else { Objs[33].SetActive(false); };
        if (INICIO.TuboTig == 1) { Objs[34].SetActive(true); } else { Objs[34].SetActive(false); };
        if (INICIO.Dinamita == 1) { Objs[35].SetActive(true); } else { Objs[35].SetActive(false); };
    }    
}
