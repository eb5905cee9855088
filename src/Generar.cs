/*
 * Spawns a copy of Objetivo at this object's position when one of four INICIO flags is set. Each
 * flag is only handled by an object with the matching name. The flag is cleared right after
 * spawning, so setting it once makes one instance, even if several objects share that name.
 */
using UnityEngine;

[System.Serializable]
public class Generar : MonoBehaviour {
    public GameObject Objetivo;
    
   private Quaternion rot = Quaternion.identity;
    
    void Update () {
    
    
        
        
        if(INICIO.GeneCand == true)
        {
            if (gameObject.name == "GeneraCandado") {
            GameObject vacio;
            
            vacio = Instantiate (Objetivo, gameObject.transform.position, rot);
            // Only the two GeneraCandado spawners parent the clone. Assigning transform.parent
            // this way keeps the clone's world position, while the Phone and GeneraWWW clones stay
            // at the scene root.
            vacio.transform.parent = gameObject.transform;
            INICIO.GeneCand = false;
            }//If del nombre
            
        }
        
        
        if(INICIO.GeneCand2 == true)
        {
            if (gameObject.name == "GeneraCandado2") {
            GameObject vacio2;
            
            vacio2 = Instantiate (Objetivo, gameObject.transform.position, rot);
           vacio2.transform.parent = gameObject.transform;
            INICIO.GeneCand2 = false;
            }//If del nombre
            
        }
        
        
         if(INICIO.Tono== true)
        {
            if (gameObject.name == "Phone") {
            Instantiate (Objetivo, gameObject.transform.position, rot);
            
            INICIO.Tono = false;
            }//If del nombre
            
        }
        
         if(INICIO.Generawww == true)
        {
            if (gameObject.name == "GeneraWWW") {
            Instantiate (Objetivo, gameObject.transform.position, rot);
            
            INICIO.Generawww = false;
            }//If del nombre
            
        }
    
    
}
}
