/*
 * Switches the Garrafa, Mecha, Fuego, Maderas, FireOIn and Decal objects to match the stage number
 * held in INICIO.GarrafaTrapo. Start sets up stages 2 to 4, Update applies stages up to 3 each
 * frame, and the public Fin flag hides everything except Decal.
 */
using UnityEngine;

[System.Serializable]
public class Fires : MonoBehaviour {
    public GameObject Garrafa;
    public GameObject Fuego;
    public GameObject Mecha;
    public GameObject Maderas;
    public GameObject FireOIn;
    public GameObject Decal;
    public bool Fin;
    
    void Start () {
    if(INICIO.GarrafaTrapo == 2)
       Garrafa.SetActive (false);
       
    
    if(INICIO.GarrafaTrapo == 3)
    {
       
        Garrafa.SetActive (true);
        Mecha.SetActive (true);
        
        GetComponent<Animator>().enabled = true;
    }
    
    // Only Start handles stage 4; Update has no stage-4 branch. After this, the objects keep this
    // layout unless Fin or a lower stage changes them.
    if(INICIO.GarrafaTrapo == 4)
    {
        Garrafa.SetActive (false);
        Garrafa.SetActive (false);
        Fuego.SetActive (false);
        Mecha.SetActive (false);
        Maderas.SetActive (false);
        FireOIn.SetActive (false);
        Decal.SetActive(true);
        
    }
    }
    
    void Update () {


        
        if (INICIO.GarrafaTrapo <= 1)
        {
        Garrafa.SetActive (false);
        FireOIn.SetActive (true);
        Decal.SetActive(false);
        }
        
        
         if(INICIO.GarrafaTrapo == 2)
        {
        Garrafa.SetActive (true);
        FireOIn.SetActive (false);
        Decal.SetActive(false);
        
        
        }
        
        
         if(INICIO.GarrafaTrapo == 3)
        {
       
        Garrafa.SetActive (true);
        Mecha.SetActive (true);
        
        GetComponent<Animator>().enabled = true;
        // Moving the counter to 4 means this block runs only once. Later frames skip it, and the
        // Animator stays enabled.
        INICIO.GarrafaTrapo = 4;
        Decal.SetActive(false);
        
        }
        
        // This runs last and overrides the stage blocks in the same frame.
        if(Fin == true)
        {
        Garrafa.SetActive (false);
        Fuego.SetActive (false);
        Mecha.SetActive (false);
        Maderas.SetActive (false);
        FireOIn.SetActive (false);
        Decal.SetActive(true);
        
        }
    }
}
