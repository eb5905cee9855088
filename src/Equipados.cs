/*
 * Shows or hides HUD and held-item objects every frame to match static flags and counters in
 * INICIO. Start finds the equipped object again by the name stored in INICIO.Equipo2. While an
 * item is equipped, Update writes INICIO.Equipo1's name back into Equipo2, which keeps the two
 * fields paired. Update also sets single objects from the Phone, BtnInvet, BAJA and Seguro2 flags,
 * and shows Cuadro while anything is equipped. It then walks a fixed list of names mapped to
 * indexes in Objs. It turns on the entry whose name matches the equipped object and whose INICIO
 * counter has the required value, and turns off the rest.
 */
using UnityEngine;

[System.Serializable]
public class Equipados : MonoBehaviour {
    public GameObject Cam;
    public GameObject Cuadro;
    public GameObject Phone;
    public GameObject Sube;
    public GameObject Baja;
    public GameObject Sure;
    public GameObject Muerto; //SI MUERE
    /// <summary>
    /// Update fixes the index order, from 0 for Trapo through 35 for Dinamita. The array needs at
    /// least 36 elements, and reordering it in the Inspector changes which model appears for each
    /// item.
    /// </summary>
    public GameObject[] Objs;

    void Start () {
        // GameObject.Find only finds active objects and returns null when nothing matches. In that
        // case Equipo1 is null, so Update hides Cuadro and leaves the Objs entries unchanged.
        if (INICIO.Equipo2 != null)
            INICIO.Equipo1 = GameObject.Find(INICIO.Equipo2);
    }
    
    void Update () {

        // This script only ever switches Muerto on; nothing here turns it off again once Stress
        // reaches zero or below.
        if (INICIO.Stress <= 0)
            Muerto.SetActive(true);
        // The paired checks on Phone, BtnInvet, BAJA and Seguro2 each cover both bool values, so
        // every frame makes the linked objects match the current flag.
        if(INICIO.Phone == true)
            Phone.SetActive(true);
        
        if(!INICIO.Phone)
            Phone.SetActive(false);
            
        
        //BOTON
        
        if(INICIO.BtnInvet == true)
            Cam.SetActive(false);
            
        // Cam works opposite to the flag: it is hidden while BtnInvet is true and shown while it
        // is false.
        if(!INICIO.BtnInvet)
            Cam.SetActive(true);
        //BTN BAJAR
        
        if(!INICIO.BAJA)
        {
        // Sube and Baja are always opposite each other. With BAJA false, Baja is shown and Sube
        // hidden, and the block below swaps them when BAJA is true.
        Sube.SetActive(false);
        Baja.SetActive(true);
        
        }
        
        
        if(INICIO.BAJA == true)
        {
        Sube.SetActive(true);
        Baja.SetActive(false);
        }
        if(INICIO.Equipo1 != null){
            Cuadro.SetActive(true);
            // Saving the name lets Start find Equipo1 again with GameObject.Find. Every item check
            // below compares against this same name string.
            INICIO.Equipo2 = INICIO.Equipo1.name;
            }
        else Cuadro.SetActive(false);
       
       //TRAPO
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Trapo" && INICIO.Trapo == 1)
           Objs[0].SetActive(true);
       else Objs[0].SetActive(false);
       
       
       // Each block has an outer null check around an inner if/else, and the else belongs to the
       // inner if, as in the Trapo block above. When Equipo1 is null, no entry in Objs is touched
       // and each one keeps its last state. When Equipo1 is not null, every entry is rewritten
       // each frame, so at most the one matching model stays on.
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Fuse" && INICIO.Fuse == 1)
           Objs[1].SetActive(true);
       else Objs[1].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Placa" && INICIO.Placa == 1)
           Objs[2].SetActive(true);
       else Objs[2].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Alcohol" && INICIO.Alcohol == 1)
           Objs[3].SetActive(true);
       else Objs[3].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Llave1" && INICIO.Llave1 == 1)
           Objs[4].SetActive(true);
       else Objs[4].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Llave2" && INICIO.Llave2 == 1)
           Objs[5].SetActive(true);
       else Objs[5].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Llave3" && INICIO.Llave3 == 1)
           Objs[6].SetActive(true);
       else Objs[6].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Llave4" && INICIO.Llave4 == 1)
           Objs[7].SetActive(true);
       else Objs[7].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Medicina" && INICIO.Medicina == 1)
           Objs[8].SetActive(true);
       else Objs[8].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Linterna" && INICIO.Linterna == 1)
           Objs[9].SetActive(true);
       else Objs[9].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Pilas" && INICIO.Pilas == 1)
           Objs[10].SetActive(true);
       else Objs[10].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "LinternaBateria" && INICIO.LinternaBateria == 1)
           Objs[11].SetActive(true);
       else Objs[11].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Palo" && INICIO.Palo == 1)
           Objs[12].SetActive(true);
       else Objs[12].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Garrafa" && INICIO.Garrafa == 1)
           Objs[13].SetActive(true);
       else Objs[13].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "GarrafaF" && INICIO.GarrafaF == 1)
           Objs[14].SetActive(true);
       else Objs[14].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "GarrafaTrapo" && INICIO.GarrafaTrapo == 1)
           Objs[15].SetActive(true);
       else Objs[15].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Jeringa" && INICIO.Jeringa == 1)
           Objs[16].SetActive(true);
       else Objs[16].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Carne" && INICIO.Carne == 1)
           Objs[17].SetActive(true);
       else Objs[17].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Mechero" && INICIO.Mechero == 1)
           Objs[18].SetActive(true);
       else Objs[18].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Medicina2" && INICIO.Medicina2 == 1)
           Objs[19].SetActive(true);
       else Objs[19].SetActive(false);
       
       // Book is the only item tested with >= 1, so any positive Book count shows Objs[20].
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Book" && INICIO.Book >= 1)
           Objs[20].SetActive(true);
       else Objs[20].SetActive(false);
       
       // CarneV and JeringaV reuse the Carne and Jeringa counters at value 2. For example, Equipo1
       // named CarneV with Carne == 2 shows Objs[21]. Equipo1 named Carne with Carne == 2 shows
       // neither Objs[17] nor Objs[21].
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "CarneV" && INICIO.Carne == 2)
           Objs[21].SetActive(true);
       else Objs[21].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "JeringaV" && INICIO.Jeringa == 2)
           Objs[22].SetActive(true);
       else Objs[22].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Medicina3" && INICIO.Medicina3 == 1)
           Objs[23].SetActive(true);
       else Objs[23].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Tijeras" && INICIO.Tijeras == 1)
           Objs[24].SetActive(true);
       else Objs[24].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Pala" && INICIO.Pala == 1)
           Objs[25].SetActive(true);
       else Objs[25].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Medicina4" && INICIO.Medicina4 == 1)
           Objs[26].SetActive(true);
       else Objs[26].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Llave5" && INICIO.Llave5 == 1)
           Objs[27].SetActive(true);
       else Objs[27].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Sierra" && INICIO.Sierra == 1)
           Objs[28].SetActive(true);
       else Objs[28].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Destor" && INICIO.Destor == 1)
           Objs[29].SetActive(true);
       else Objs[29].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Barra" && INICIO.Barra == 1)
           Objs[30].SetActive(true);
       else Objs[30].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Pala1" && INICIO.Pala1 == 1)
           Objs[31].SetActive(true);
       else Objs[31].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Pala2" && INICIO.Pala2 == 1)
           Objs[32].SetActive(true);
       else Objs[32].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Tubo" && INICIO.Tubo == 1)
           Objs[33].SetActive(true);
       else Objs[33].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "TuboTig" && INICIO.TuboTig == 1)
           Objs[34].SetActive(true);
       else Objs[34].SetActive(false);
       
       if(INICIO.Equipo1 != null)
       if(INICIO.Equipo1.name == "Dinamita" && INICIO.Dinamita == 1)
           Objs[35].SetActive(true);
       else Objs[35].SetActive(false);
       
       //SURE
       
       if(INICIO.Seguro2 == true)
           Sure.SetActive(true);
           
       // Sure follows Seguro2 both ways, the same as Phone above.
       if(!INICIO.Seguro2)
           Sure.SetActive(false);
    }
}
