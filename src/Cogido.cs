/*
 * Removes a pickable scene object once its matching item counter on INICIO is above zero. Each
 * Update compares the GameObject's name with a fixed list of item names. On a match it lifts the
 * object to y = 9999 and calls Cols, which clears the four INICIO.Tocar fields and destroys the
 * object. The lids TapaCerra and TapaCerra2 use INICIO.INTER slots 47 and 48 instead of a counter.
 * One component serves every item, and its behaviour is chosen only by the object's name, so
 * renaming an object in the scene means none of these checks match it.
 */
using UnityEngine;
using System;

[Serializable]
public class Cogido : MonoBehaviour {
    public void Start() {}
    public void Update() {
        // The test is > 0, so any nonzero count removes the object, including 2 for items such as
        // Carne or Jeringa. The name comparison is exact and case-sensitive, so a duplicated
        // object named "Trapo (1)" never matches.
        if (this.gameObject.name == "Trapo" && INICIO.Trapo > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Placa" && INICIO.Placa > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Fuse" && INICIO.Fuse > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Alcohol" && INICIO.Alcohol > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Llave1" && INICIO.Llave1 > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Llave2" && INICIO.Llave2 > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Llave3" && INICIO.Llave3 > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Llave4" && INICIO.Llave4 > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        
        if (this.gameObject.name == "Llave5" && INICIO.Llave5 > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
               
        if (this.gameObject.name == "Medicina" && INICIO.Medicina > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Medicina2" && INICIO.Medicina2 > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Medicina3" && INICIO.Medicina3 > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Medicina4" && INICIO.Medicina4 > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
       
        if (this.gameObject.name == "Linterna" && INICIO.Linterna > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "LinternaBateria" && INICIO.LinternaBateria > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        
        if (this.gameObject.name == "Palo" && INICIO.Palo > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Pala" && INICIO.Pala > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Garrafa" && INICIO.Garrafa > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };       
        if (this.gameObject.name == "GarrafaF" && INICIO.GarrafaF > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "GarrafaTrapo" && INICIO.GarrafaTrapo > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        
        if (this.gameObject.name == "Jeringa" && INICIO.Jeringa > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Carne" && INICIO.Carne > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Mechero" && INICIO.Mechero > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Pilas" && INICIO.Pilas > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Dinamita" && INICIO.Dinamita > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        
        // Book counts as picked up at any value above zero, while Bandeja shows its tray slot only
        // for 1 or 2.
        if (this.gameObject.name == "Book" && INICIO.Book > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Tijeras" && INICIO.Tijeras > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Destor" && INICIO.Destor > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Barra" && INICIO.Barra > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        
        if (this.gameObject.name == "Tubo" && INICIO.Tubo > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "Sierra" && INICIO.Sierra > 0) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        
        // The lids require INTER[47] or INTER[48] to equal exactly 1, unlike the item checks, and
        // INTER must have at least 49 entries for these lines to run.
        if (this.gameObject.name == "TapaCerra" && INICIO.INTER[47] == 1) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
        if (this.gameObject.name == "TapaCerra2" && INICIO.INTER[48] == 1) { Vector3 position = transform.position; position.y = 9999; transform.position = position; Cols(); };
    }    
    /// <summary>
    /// An object has one name and the listed names are distinct, so at most one branch fires per
    /// Update and Cols runs at most once per frame. It resets all four Tocar fields to empty
    /// regardless of which was set.
    /// </summary>
    public void Cols(){
        INICIO.TocarF = string.Empty;
        INICIO.TocarB = string.Empty;
        INICIO.TocarD = string.Empty;
        INICIO.TocarI = string.Empty;
        // Unity finishes a Destroy only after the current Update loop, so until then the object
        // still exists, sitting at y = 9999.
        Destroy(this.gameObject);
    }    
}
