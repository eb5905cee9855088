using UnityEngine;
using System;

[Serializable]
public class Cogido : MonoBehaviour {
    public void Start() {}
    public void Update() {
        if (this.gameObject.name == "Trapo" && INICIO.Trapo > 0) { int t = 9999; Vector3 x3 = transform.position; float x4; x3.y = x4 = t; Vector3 x5; transform.position = x5 = x3; Cols(); };
        if (this.gameObject.name == "Placa" && INICIO.Placa > 0) { int t = 9999; Vector3 x6 = transform.position; float x7; x6.y = x7 = t; Vector3 x8; transform.position = x8 = x6; Cols(); };
        if (this.gameObject.name == "Fuse" && INICIO.Fuse > 0) { int t = 9999; Vector3 x9 = transform.position; float x10; x9.y = x10 = t; Vector3 x11; transform.position = x11 = x9; Cols(); };
        if (this.gameObject.name == "Alcohol" && INICIO.Alcohol > 0) { int t = 9999; Vector3 x12 = transform.position; float x13; x12.y = x13 = t; Vector3 x14; transform.position = x14 = x12; Cols(); };
        if (this.gameObject.name == "Llave1" && INICIO.Llave1 > 0) { int t = 9999; Vector3 x15 = transform.position; float x16; x15.y = x16 = t; Vector3 x17; transform.position = x17 = x15; Cols(); };
        if (this.gameObject.name == "Llave2" && INICIO.Llave2 > 0) { int t = 9999; Vector3 x18 = transform.position; float x19; x18.y = x19 = t; Vector3 x20; transform.position = x20 = x18; Cols(); };
        if (this.gameObject.name == "Llave3" && INICIO.Llave3 > 0) { int t = 9999; Vector3 x21 = transform.position; float x22; x21.y = x22 = t; Vector3 x23; transform.position = x23 = x21; Cols(); };
        if (this.gameObject.name == "Llave4" && INICIO.Llave4 > 0) { int t = 9999; Vector3 x24 = transform.position; float x25; x24.y = x25 = t; Vector3 x26; transform.position = x26 = x24; Cols(); };
        
        if (this.gameObject.name == "Llave5" && INICIO.Llave5 > 0) { int t = 9999; Vector3 x27 = transform.position; float x28; x27.y = x28 = t; Vector3 x29; transform.position = x29 = x27; Cols(); };
               
        if (this.gameObject.name == "Medicina" && INICIO.Medicina > 0) { int t = 9999; Vector3 x30 = transform.position; float x31; x30.y = x31 = t; Vector3 x32; transform.position = x32 = x30; Cols(); };
        if (this.gameObject.name == "Medicina2" && INICIO.Medicina2 > 0) { int t = 9999; Vector3 x33 = transform.position; float x34; x33.y = x34 = t; Vector3 x35; transform.position = x35 = x33; Cols(); };
        if (this.gameObject.name == "Medicina3" && INICIO.Medicina3 > 0) { int t = 9999; Vector3 x36 = transform.position; float x37; x36.y = x37 = t; Vector3 x38; transform.position = x38 = x36; Cols(); };
        if (this.gameObject.name == "Medicina4" && INICIO.Medicina4 > 0) { int t = 9999; Vector3 x39 = transform.position; float x40; x39.y = x40 = t; Vector3 x41; transform.position = x41 = x39; Cols(); };
       
        if (this.gameObject.name == "Linterna" && INICIO.Linterna > 0) { int t = 9999; Vector3 x42 = transform.position; float x43; x42.y = x43 = t; Vector3 x44; transform.position = x44 = x42; Cols(); };
        if (this.gameObject.name == "LinternaBateria" && INICIO.LinternaBateria > 0) { int t = 9999; Vector3 x45 = transform.position; float x46; x45.y = x46 = t; Vector3 x47; transform.position = x47 = x45; Cols(); };
        
        if (this.gameObject.name == "Palo" && INICIO.Palo > 0) { int t = 9999; Vector3 x48 = transform.position; float x49; x48.y = x49 = t; Vector3 x50; transform.position = x50 = x48; Cols(); };
        if (this.gameObject.name == "Pala" && INICIO.Pala > 0) { int t = 9999; Vector3 x51 = transform.position; float x52; x51.y = x52 = t; Vector3 x53; transform.position = x53 = x51; Cols(); };
        if (this.gameObject.name == "Garrafa" && INICIO.Garrafa > 0) { int t = 9999; Vector3 x54 = transform.position; float x55; x54.y = x55 = t; Vector3 x56; transform.position = x56 = x54; Cols(); };       
        if (this.gameObject.name == "GarrafaF" && INICIO.GarrafaF > 0) { int t = 9999; Vector3 x57 = transform.position; float x58; x57.y = x58 = t; Vector3 x59; transform.position = x59 = x57; Cols(); };
        if (this.gameObject.name == "GarrafaTrapo" && INICIO.GarrafaTrapo > 0) { int t = 9999; Vector3 x60 = transform.position; float x61; x60.y = x61 = t; Vector3 x62; transform.position = x62 = x60; Cols(); };
        
        if (this.gameObject.name == "Jeringa" && INICIO.Jeringa > 0) { int t = 9999; Vector3 x63 = transform.position; float x64; x63.y = x64 = t; Vector3 x65; transform.position = x65 = x63; Cols(); };
        if (this.gameObject.name == "Carne" && INICIO.Carne > 0) { int t = 9999; Vector3 x66 = transform.position; float x67; x66.y = x67 = t; Vector3 x68; transform.position = x68 = x66; Cols(); };
        if (this.gameObject.name == "Mechero" && INICIO.Mechero > 0) { int t = 9999; Vector3 x69 = transform.position; float x70; x69.y = x70 = t; Vector3 x71; transform.position = x71 = x69; Cols(); };
        if (this.gameObject.name == "Pilas" && INICIO.Pilas > 0) { int t = 9999; Vector3 x72 = transform.position; float x73; x72.y = x73 = t; Vector3 x74; transform.position = x74 = x72; Cols(); };
        if (this.gameObject.name == "Dinamita" && INICIO.Dinamita > 0) { int t = 9999; Vector3 x75 = transform.position; float x76; x75.y = x76 = t; Vector3 x77; transform.position = x77 = x75; Cols(); };
        
        if (this.gameObject.name == "Book" && INICIO.Book > 0) { int t = 9999; Vector3 x78 = transform.position; float x79; x78.y = x79 = t; Vector3 x80; transform.position = x80 = x78; Cols(); };
        if (this.gameObject.name == "Tijeras" && INICIO.Tijeras > 0) { int t = 9999; Vector3 x81 = transform.position; float x82; x81.y = x82 = t; Vector3 x83; transform.position = x83 = x81; Cols(); };
        if (this.gameObject.name == "Destor" && INICIO.Destor > 0) { int t = 9999; Vector3 x84 = transform.position; float x85; x84.y = x85 = t; Vector3 x86; transform.position = x86 = x84; Cols(); };
        if (this.gameObject.name == "Barra" && INICIO.Barra > 0) { int t = 9999; Vector3 x87 = transform.position; float x88; x87.y = x88 = t; Vector3 x89; transform.position = x89 = x87; Cols(); };
        
        if (this.gameObject.name == "Tubo" && INICIO.Tubo > 0) { int t = 9999; Vector3 x90 = transform.position; float x91; x90.y = x91 = t; Vector3 x92; transform.position = x92 = x90; Cols(); };
        if (this.gameObject.name == "Sierra" && INICIO.Sierra > 0) { int t = 9999; Vector3 x93 = transform.position; float x94; x93.y = x94 = t; Vector3 x95; transform.position = x95 = x93; Cols(); };
        
        if (this.gameObject.name == "TapaCerra" && INICIO.INTER[47] == 1) { int t = 9999; Vector3 x96 = transform.position; float x97; x96.y = x97 = t; Vector3 x98; transform.position = x98 = x96; Cols(); };
        if (this.gameObject.name == "TapaCerra2" && INICIO.INTER[48] == 1) { int t = 9999; Vector3 x99 = transform.position; float x100; x99.y = x100 = t; Vector3 x101; transform.position = x101 = x99; Cols(); };
    }    
    public void Cols(){
        INICIO.TocarF = string.Empty;
        INICIO.TocarB = string.Empty;
        INICIO.TocarD = string.Empty;
        INICIO.TocarI = string.Empty;
        Destroy(this.gameObject);
    }    
    public void Main(){}        
}
