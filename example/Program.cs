// The start. In the game the engine loads the scenes; here this does the engine's part and no more: it builds
// the menu (the main camera with toque, the Start button) and, when level "1" loads, the player, then taps
// Start and walks forward for a second.
using System;
using UnityEngine;

public static class Escenas
{
    // The menu: the camera that carries the touch script, looking at the Start button.
    public static GameObject Menu()
    {
        var cam = new GameObject("Main Camera") { tag = "MainCamera" };
        cam.AddComponent<Camera>();
        cam.AddComponent<AudioSource>();
        cam.AddComponent<toque>();
        Boton("Start", 568, 320);
        return cam;
    }

    // A button at a screen point, in front of a camera at the origin.
    public static GameObject Boton(string name, float x, float y)
    {
        var button = new GameObject(name);
        button.transform.position = new Vector3(x, y, 10);
        button.AddComponent<BoxCollider>().size = new Vector3(80, 40, 1);
        return button;
    }

    // The player: Control with its three sticks (walk, aim, zone), body, animator, capsule and camera.
    public static Control Jugador()
    {
        var player = new GameObject("Player") { tag = "Player" };
        var cam = new GameObject("CAM");
        cam.transform.parent = player.transform;
        cam.transform.localPosition = new Vector3(0, 0.8f, 0);
        var jump = new GameObject("SaltoAudio");
        jump.transform.parent = player.transform;
        jump.AddComponent<AudioSource>();
        player.AddComponent<Rigidbody>();
        player.AddComponent<CapsuleCollider>();
        var sticks = player.AddComponent<TouchController>();
        sticks.sticks = new[] { Stick(150, 150), Stick(986, 150), Stick(568, 500) };
        var control = player.AddComponent<Control>();
        control.ctrl = sticks;
        control.Player = player;
        control.CAM = cam;
        control.SaltoAudio = jump;
        control.ANIX = player.AddComponent<Animator>();
        return control;
    }

    static TouchStick Stick(float x, float y) { return new TouchStick { center = new Vector2(x, y), radius = 100 }; }

    // A touch that begins and ends on a screen point.
    public static void Tap(float x, float y)
    {
        EngineHost.Touch(new Vector2(x, y), TouchPhase.Began);
        EngineHost.Frame();
        EngineHost.Touch(new Vector2(x, y), TouchPhase.Ended);
        EngineHost.Frame();
    }
}

static class Program
{
    static void Main()
    {
        EngineHost.OnLevel("1", () => Escenas.Jugador());
        Escenas.Menu();
        Escenas.Tap(568, 320);
        while (Application.loadedLevelName != "1") EngineHost.Frame();
        EngineHost.Frame();
        Transform player = GameObject.Find("Player").transform;
        Console.WriteLine("Level: " + Application.loadedLevelName);
        Console.WriteLine("Start position: " + player.position);
        EngineHost.Touch(new Vector2(150, 250), TouchPhase.Began);
        EngineHost.Run(1);
        EngineHost.Touch(new Vector2(150, 250), TouchPhase.Ended);
        EngineHost.Frame();
        Console.WriteLine("After walking: " + player.position);
        Console.WriteLine("Stress: " + INICIO.Stress + ", Energy: " + INICIO.Energy);
    }
}
