/*
 * Each frame copies INICIO.INTER[ID] into the Animator's Estados parameter, showing Obj for 1 and
 * hiding it for 0. Other values leave both unchanged.
 */
using UnityEngine;
using System;

[Serializable]
public class DoorOn : MonoBehaviour {
    public int ID;
    public Animator Anix;
    public GameObject Obj;
    public void Start() {}
    public void Update(){
        // DoorZombie stays at Estados 0 while Vision is 1, ignoring its INTER slot.
        if (this.gameObject.name == "DoorZombie" && INICIO.Vision == 1) { Anix.SetInteger("Estados", 0); } 
        else {
            if (INICIO.INTER[ID] == 0) { Anix.SetInteger("Estados", 0); if (Obj != null) { Obj.SetActive(false); }; }
            if (INICIO.INTER[ID] == 1) { Anix.SetInteger("Estados", 1); if (Obj != null) { Obj.SetActive(true); }; }
        }        
    }    
}
