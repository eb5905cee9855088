using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine and INICIO are static: the tests run one at a time, each from an empty scene and a fresh game.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Escena
{
    static Dictionary<FieldInfo, object> inicio;

    // Empties the engine and puts every static of the game's scripts back to the value it started with.
    public static void Nueva()
    {
        EngineHost.Reset();
        if (inicio == null)
        {
            inicio = new Dictionary<FieldInfo, object>();
            foreach (Type type in typeof(INICIO).Assembly.GetTypes())
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!field.IsLiteral && !field.IsInitOnly) inicio[field] = Copia(field.GetValue(null));
        }
        foreach (KeyValuePair<FieldInfo, object> field in inicio) field.Key.SetValue(null, Copia(field.Value));
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "juego-" + Guid.NewGuid());
    }

    static object Copia(object value) { return value is Array array ? array.Clone() : value; }

    // An object at a point, with a component of the given kind.
    public static T Con<T>(string name, float x = 0, float y = 0, float z = 0) where T : Component, new()
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y, z);
        return go.AddComponent<T>();
    }

    // How many active objects have this name, taking them out of the scene to count them.
    public static int Cuenta(string name)
    {
        int count = 0;
        for (GameObject go; (go = GameObject.Find(name)) != null; count++) UnityEngine.Object.DestroyImmediate(go);
        return count;
    }

    // A finger held on a screen point for a while, then lifted.
    public static void Sostiene(float x, float y, float seconds)
    {
        EngineHost.Touch(new Vector2(x, y), TouchPhase.Began);
        EngineHost.Run(seconds);
        Toca(x, y, TouchPhase.Ended);
    }

    // An object that starts hidden.
    public static GameObject Oculto(string name)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        return go;
    }

    public static GameObject[] Objs(int count)
    {
        var objs = new GameObject[count];
        for (int i = 0; i < count; i++) objs[i] = new GameObject("o" + i);
        return objs;
    }

    // The player's body: COLISION with its capsule and its four boxes.
    public static COLISION Cuerpo()
    {
        var body = Con<COLISION>("Cuerpo", 0, 0, -200);
        body.Control = Con<CapsuleCollider>("Capsula", 0, 0, -300);
        body.Control.height = 2.14f;
        GameObject[] boxes = Objs(4);
        body.COLISION1 = boxes[0]; body.COLISION2 = boxes[1]; body.COLISION3 = boxes[2]; body.COLISION4 = boxes[3];
        return body;
    }

    // The held-item display with its panels and the 36 item pictures.
    public static Equipados Equipados()
    {
        var shown = Con<Equipados>("Equipados");
        shown.Cam = new GameObject("Cam"); shown.Cuadro = new GameObject("Cuadro"); shown.Phone = new GameObject("Phone");
        shown.Sube = new GameObject("Sube"); shown.Baja = new GameObject("Baja"); shown.Sure = new GameObject("Sure");
        shown.Muerto = Oculto("Muerto");
        shown.Objs = Objs(36);
        return shown;
    }

    public static void Toca(float x, float y, TouchPhase phase)
    {
        EngineHost.Touch(new Vector2(x, y), phase);
        EngineHost.Frame();
    }

    // The player's screen: the camera that carries ToqueSkin, its panels, and the Hand and Store buttons.
    public static ToqueSkin Pantalla()
    {
        var cam = Con<Camera>("CamPantalla");
        cam.gameObject.AddComponent<AudioSource>();
        var skin = cam.gameObject.AddComponent<ToqueSkin>();
        skin.Error = new GameObject("Error");
        skin.Error2 = new GameObject("Error2");
        skin.Objetiv = new GameObject("Objetiv");
        skin.Objetivo = new GameObject("Sonido");
        skin.Hand = Escenas.Boton("Hand", 1000, 550);
        skin.Store = Escenas.Boton("Store", 1000, 450);
        return skin;
    }

    // Something within the player's reach (Colisionado's box), away from the screen's buttons.
    public static GameObject Alcance(string name)
    {
        if (GameObject.Find("Alcance") == null)
        {
            var reach = Con<BoxCollider>("Alcance", 0, 0, -100);
            reach.isTrigger = true;
            reach.gameObject.AddComponent<Colisionado>();
        }
        GameObject thing = Con<BoxCollider>(name, 0, 0, -100).gameObject;
        EngineHost.Frame();
        return thing;
    }

    // The inventory, open: its camera with ToqueInvent and the tray behind the items.
    public static ToqueInvent Inventario()
    {
        var invent = Con<Camera>("CamInventario").gameObject.AddComponent<ToqueInvent>();
        invent.Text = Con<TextMesh>("Nombre", 0, 0, -100);
        var tray = Con<BoxCollider>("Fondo", 500, 300, 12);
        tray.size = new Vector3(2000, 2000, 1);
        tray.tag = "Bandeja";
        INICIO.BtnInvet = true;
        return invent;
    }

    public static GameObject Objeto(string name, float x, float y)
    {
        var item = Con<BoxCollider>(name, x, y, 10);
        item.size = new Vector3(60, 60, 1);
        item.tag = "Objeto";
        return item.gameObject;
    }

    // A slot of the inventory, just behind the items so that a touch finds the item first.
    public static void Casilla(string name, float x, float y)
    {
        var slot = Con<BoxCollider>(name, x, y, 10.6f);
        slot.size = new Vector3(80, 80, 1);
        slot.isTrigger = true;
        slot.gameObject.AddComponent<Casilla>();
    }

    // A finger that takes what is at one point and moves in small steps to another.
    public static void Arrastra(float x0, float y0, float x1, float y1)
    {
        Toca(x0, y0, TouchPhase.Began);
        int steps = (int)Math.Ceiling(Math.Max(Math.Abs(x1 - x0), Math.Abs(y1 - y0)) / 20);
        for (int i = 1; i <= steps; i++) Toca(x0 + (x1 - x0) * i / steps, y0 + (y1 - y0) * i / steps, TouchPhase.Moved);
        Toca(x1, y1, TouchPhase.Ended);
    }
}
