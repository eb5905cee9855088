/*
 * Saves and restores game state held in the static INICIO and Control fields to a text file in the
 * persistent data folder, one value per line. Other code asks for an operation by setting
 * INICIO.Salvar or INICIO.Cargar. Update polls both flags every frame, and the method it calls
 * clears the flag it served. Save writes values in a fixed order and Load reads them back by fixed
 * line index, so the two orders must be changed together. Start must run first, because it sets
 * the folder path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

[Serializable]
public class PuntoControlS : MonoBehaviour
{
    /// <summary>
    /// Save folder path, set in Start and null until then.
    /// </summary>
    private string Ruta;

    [NonSerialized]
    public static bool Carg;

    public virtual void Start()
    {
        Ruta = Path.Combine(Application.persistentDataPath, "s4zxs/");
    }

    public virtual void Update()
    {
        // Both flags are checked every frame; if both are set, Save runs before Load in the same
        // frame.
        if (INICIO.Salvar == true) Save();
        if (INICIO.Cargar == true) Load();
    }

    public virtual void Save()
    {
        if (!Directory.Exists(Ruta)) Directory.CreateDirectory(Ruta);
        // Equipo1 is stored by its GameObject name, and Load turns the name back into an object
        // with GameObject.Find.
        if (INICIO.Equipo1 != null) INICIO.equipo = INICIO.Equipo1.name;

        List<object> datos = new List<object>
        {
            INICIO.LinON, INICIO.equipo, INICIO.Energy, INICIO.Trapo, INICIO.Fuse, INICIO.Placa, INICIO.Alcohol,
            INICIO.Llave1, INICIO.Llave2, INICIO.Llave3, INICIO.Llave4, INICIO.Medicina, INICIO.Linterna,
            INICIO.Pilas, INICIO.LinternaBateria, INICIO.Palo, INICIO.Garrafa, INICIO.GarrafaF,
            INICIO.GarrafaTrapo, INICIO.Jeringa, INICIO.Carne, INICIO.Mechero,
            INICIO.PosTemp.x, INICIO.PosTemp.y, INICIO.PosTemp.z,
            INICIO.RotTemp.x, INICIO.RotTemp.y, INICIO.RotTemp.z
        };
        for (int i = 0; i < 100; i++) datos.Add(INICIO.INTER[i]);
        datos.Add(Application.loadedLevelName);
        datos.Add(INICIO.Stress);
        datos.Add(Control.INs);
        datos.Add(INICIO.Equipo2);
        datos.Add(INICIO.Cont);
        datos.Add(INICIO.BAJA);
        datos.Add(INICIO.Medicina2);
        datos.Add(INICIO.Idioma);
        datos.Add(INICIO.Perro);
        datos.Add(INICIO.Book);
        datos.Add(INICIO.Medicina3);
        datos.Add(INICIO.Tijeras);
        datos.Add(INICIO.HD);
        datos.Add(INICIO.Habla);
        datos.Add(INICIO.Habla2);
        datos.Add(INICIO.BookFantasma);
        datos.Add(INICIO.Pala);
        datos.Add(INICIO.Medicina4);
        datos.Add(INICIO.Llave5);
        datos.Add(INICIO.ACTUALIZAR);
        datos.Add(INICIO.Vision);
        datos.Add(INICIO.Sierra);
        datos.Add(INICIO.Destor);
        datos.Add(INICIO.Barra);
        datos.Add(INICIO.Pala1);
        datos.Add(INICIO.Pala2);
        datos.Add(INICIO.Tubo);
        datos.Add(INICIO.TuboTig);
        datos.Add(INICIO.Dinamita);
        datos.Add(INICIO.Bomba);

        StringBuilder texto = new StringBuilder();
        foreach (object dato in datos) texto.Append("\n").Append(dato);
        // After the data come 250 lines picked at random from INICIO.a indexes 0 to 37, because
        // the int overload of Range excludes its maximum; Load never reads them, but they push the
        // line count past 158.
        for (int i = 0; i < 250; i++) texto.Append("\n").Append(INICIO.a[UnityEngine.Random.Range(0, 38)]);

        // WriteAllText replaces any earlier save file.
        File.WriteAllText(Ruta + "/s4zxs.sys", texto.ToString());
        INICIO.Salvar = false;
    }

    public virtual void Load()
    {
        // Only the folder is checked; if the folder exists but the file does not, ReadAllLines
        // throws.
        if (!Directory.Exists(Ruta)) { INICIO.Cargar = false; }
        else
        {
            string[] list = File.ReadAllLines(Ruta + "/s4zxs.sys");
            if (INICIO.FirstLoad == true)
            {
                INICIO.Cargar = false;
                INICIO.Cont = bool.Parse(list[133]);
                if (list.Length > 148) INICIO.ACTUALIZAR = bool.Parse(list[148]);
            }
            else
            {
                INICIO.LinON = bool.Parse(list[1]);
                INICIO.equipo = list[2];
                INICIO.Energy = int.Parse(list[3]);
                INICIO.Trapo = int.Parse(list[4]);
                INICIO.Fuse = int.Parse(list[5]);
                INICIO.Placa = int.Parse(list[6]);
                INICIO.Alcohol = int.Parse(list[7]);
                INICIO.Llave1 = int.Parse(list[8]);
                INICIO.Llave2 = int.Parse(list[9]);
                INICIO.Llave3 = int.Parse(list[10]);
                INICIO.Llave4 = int.Parse(list[11]);
                INICIO.Medicina = int.Parse(list[12]);
                INICIO.Linterna = int.Parse(list[13]);
                INICIO.Pilas = int.Parse(list[14]);
                INICIO.LinternaBateria = int.Parse(list[15]);
                INICIO.Palo = int.Parse(list[16]);
                INICIO.Garrafa = int.Parse(list[17]);
                INICIO.GarrafaF = int.Parse(list[18]);
                INICIO.GarrafaTrapo = int.Parse(list[19]);
                INICIO.Jeringa = int.Parse(list[20]);
                INICIO.Carne = int.Parse(list[21]);
                INICIO.Mechero = int.Parse(list[22]);
                // The saved PosTemp and RotTemp values are restored into PosTemp2 and RotTemp2.
                INICIO.PosTemp2.x = float.Parse(list[23]);
                INICIO.PosTemp2.y = float.Parse(list[24]);
                INICIO.PosTemp2.z = float.Parse(list[25]);
                INICIO.RotTemp2.x = float.Parse(list[26]);
                INICIO.RotTemp2.y = float.Parse(list[27]);
                INICIO.RotTemp2.z = float.Parse(list[28]);
                for (int i = 0; i < 100; i++) INICIO.INTER[i] = int.Parse(list[i + 29]);
                if (!INICIO.ACTUALIZAR) INICIO.async = Application.LoadLevelAsync(list[129]);
                // Stress is parsed as a float and then truncated toward zero, so "7.9" gives 7.
                INICIO.Stress = (int) float.Parse(list[130]);
                Control.INs = bool.Parse(list[131]);
                INICIO.Equipo2 = list[132];
                INICIO.Cont = bool.Parse(list[133]);
                INICIO.BAJA = bool.Parse(list[134]);
                INICIO.Medicina2 = int.Parse(list[135]);
                if (list.Length > 136) INICIO.Idioma = int.Parse(list[136]);
                if (list.Length > 137) INICIO.Perro = int.Parse(list[137]);
                if (list.Length > 138) INICIO.Book = int.Parse(list[138]);
                if (list.Length > 139) INICIO.Medicina3 = int.Parse(list[139]);
                if (list.Length > 140) INICIO.Tijeras = int.Parse(list[140]);
                if (list.Length > 142) INICIO.Habla = bool.Parse(list[142]);
                if (list.Length > 143) INICIO.Habla2 = bool.Parse(list[143]);
                if (list.Length > 144) INICIO.BookFantasma = bool.Parse(list[144]);
                if (list.Length > 145) INICIO.Pala = int.Parse(list[145]);
                if (list.Length > 146) INICIO.Medicina4 = int.Parse(list[146]);
                if (list.Length > 147) INICIO.Llave5 = int.Parse(list[147]);
                if (list.Length > 149) INICIO.Vision = int.Parse(list[149]);
                if (list.Length > 150) INICIO.Sierra = int.Parse(list[150]);
                if (list.Length > 151) INICIO.Destor = int.Parse(list[151]);
                if (list.Length > 152) INICIO.Barra = int.Parse(list[152]);
                if (list.Length > 153) INICIO.Pala1 = int.Parse(list[153]);
                if (list.Length > 154) INICIO.Pala2 = int.Parse(list[154]);
                if (list.Length > 155) INICIO.Tubo = int.Parse(list[155]);
                if (list.Length > 156) INICIO.TuboTig = int.Parse(list[156]);
                if (list.Length > 157) INICIO.Dinamita = int.Parse(list[157]);
                if (list.Length > 158) INICIO.Bomba = int.Parse(list[158]);
                // The Caida flags and the Tocar strings are cleared so that values held before the
                // load do not carry over.
                INICIO.Caida = false;
                INICIO.Caida2 = false;
                INICIO.TocarF = string.Empty;
                INICIO.TocarB = string.Empty;
                INICIO.TocarD = string.Empty;
                INICIO.TocarI = string.Empty;
                // Tijeras and Dinamita are zeroed when INTER entries 17 and 45 are 0, after both
                // have been read from the file.
                if (INICIO.INTER[17] == 0) INICIO.Tijeras = 0;
                if (INICIO.INTER[45] == 0) INICIO.Dinamita = 0;
                // When Opt is true the method returns here and leaves Cargar set, so Update calls
                // Load again next frame, and Equipo1, Carg and the Colisionado state stay
                // untouched.
                if (INICIO.Opt == true) return;
                Colisionado.Coger = false;
                Colisionado.colisi = null;
                // Find returns null when no active object has the saved name.
                INICIO.Equipo1 = GameObject.Find(INICIO.equipo);
                // Carg is set only after a full load, and it is static, so other scripts can read
                // it.
                Carg = true;
                INICIO.Cargar = false;
            }
        }
    }
}
