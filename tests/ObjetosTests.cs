using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ObjetosTests
{
    [Fact]
    public void J19_ARefusalShowsItsMessageUntilOk()
    {
        Escena.Nueva();
        ToqueSkin skin = Escena.Pantalla();
        skin.Error.AddComponent<TextMesh>();
        skin.Error.AddComponent<Idiomas>();
        Escenas.Boton("OK", 100, 100);
        Escena.Alcance("Tumba");
        INICIO.Idioma = 1;

        Escenas.Tap(1000, 550);
        Assert.True(INICIO.Error && INICIO.RETARD);
        EngineHost.Frame();
        Assert.True(skin.Error.activeSelf);
        Assert.Equal("Necesitas una pala!", skin.Error.GetComponent<TextMesh>().text);

        Escenas.Tap(100, 100);
        Assert.False(INICIO.Error || INICIO.RETARD);
        EngineHost.Frame();
        Assert.False(skin.Error.activeSelf);
    }

    [Fact]
    public void J18_WhatIsInReachIsPickedUpWithTheHand()
    {
        Escena.Nueva();
        ToqueSkin skin = Escena.Pantalla();
        GameObject medicine = Escena.Alcance("Medicina");
        medicine.AddComponent<Cogido>();
        EngineHost.Frame();
        Assert.True(skin.Hand.activeSelf && !skin.Objetiv.activeSelf);

        Escenas.Tap(1000, 550);
        Assert.Equal(1, INICIO.Medicina);
        Assert.NotNull(GameObject.Find("Sonido(Clone)"));
        EngineHost.Run(0.05f);
        Assert.True(medicine == null);
        EngineHost.Frame();
        Assert.False(Colisionado.Coger || skin.Hand.activeSelf);

        Escena.Con<BoxCollider>("Fuse", 0, 0, -100);
        EngineHost.Frame();
        Escenas.Tap(1000, 550);
        Assert.Equal((0, true), (INICIO.Fuse, INICIO.Error));
        Assert.Equal("You can not do that in the dark!", INICIO.error);
    }

    [Fact]
    public void ReachNeedsTheListedConditionAndNothingMarkedNOVer()
    {
        Escena.Nueva();
        Escena.Con<BoxCollider>("Cartel", 0, 0, -100).tag = "NOVer";
        Escena.Alcance("Llave1");
        Assert.False(Colisionado.Coger);
        Escena.Nueva();
        Escena.Alcance("MoverPalo");
        Assert.False(Colisionado.Coger);
    }

    [Fact]
    public void TheCogerButtonsTakeWhatThePlayerTouches()
    {
        Escena.Nueva();
        Escenas.Menu().GetComponent<toque>().Objetivo = new GameObject("Sonido");
        Escenas.Boton("PilasCoge", 100, 100);
        Escenas.Boton("Llave1Coger", 300, 100);
        Escenas.Boton("FuseCoge", 500, 100);
        Escenas.Jugador().transform.position = new Vector3(0, 0, -100);
        var pilas = Escena.Con<BoxCollider>("Pilas", 0, 0, -100);
        pilas.isTrigger = true;
        EngineHost.Frame();
        Escenas.Tap(100, 100);
        EngineHost.Frame();
        Assert.Equal(1, INICIO.Pilas);
        Assert.True(pilas == null && GameObject.Find("Sonido(Clone)") != null);

        Escena.Con<BoxCollider>("Llave1", 0, 0, -100).isTrigger = true;
        EngineHost.Frame();
        Escenas.Tap(300, 100);
        Assert.Equal((0, true), (INICIO.Llave1, INICIO.Error));
        INICIO.RETARD = false; INICIO.Error = false;
        Escenas.Tap(500, 100);
        EngineHost.Frame();
        Assert.Equal((0, true), (INICIO.Fuse, GameObject.Find("Llave1") != null));
    }

    [Fact]
    public void J20_TheHeldItemAndThePanelsFollowTheState()
    {
        Escena.Nueva();
        new GameObject("Pala");
        INICIO.Equipo2 = "Pala";
        Equipados shown = Escena.Equipados();
        EngineHost.Frame();
        Assert.Equal("Pala", INICIO.Equipo1.name);
        Assert.False(shown.Objs[25].activeSelf);

        string[] names = { "Llave4", "CarneV", "Book" };
        int[] pictures = { 7, 21, 20 };
        INICIO.Llave4 = 1; INICIO.Carne = 2; INICIO.Book = 2;
        for (int i = 0; i < names.Length; i++)
        {
            INICIO.Equipo1 = new GameObject(names[i]);
            EngineHost.Frame();
            Assert.Equal(names[i], INICIO.Equipo2);
            Assert.Equal(new[] { pictures[i] }, Array.FindAll(Enumerable.Range(0, 36).ToArray(), n => shown.Objs[n].activeSelf));
        }
        INICIO.Book = 0;
        EngineHost.Frame();
        Assert.True(shown.Cuadro.activeSelf && !shown.Objs[20].activeSelf);

        INICIO.Equipo1 = null; INICIO.Phone = true; INICIO.BtnInvet = true; INICIO.Seguro2 = true;
        EngineHost.Frame();
        Assert.True(shown.Phone.activeSelf && shown.Sure.activeSelf);
        Assert.False(shown.Cuadro.activeSelf || shown.Cam.activeSelf);
    }

    [Fact]
    public void J21_TheInventoryOpensFromTheScreenAndClosesFromItself()
    {
        Escena.Nueva();
        Escena.Pantalla();
        Escena.Inventario();
        Escenas.Menu();
        Escenas.Boton("BotonInventario", 100, 100);
        Escenas.Boton("BAJA", 300, 100);
        Escenas.Boton("OPT", 500, 100);
        INICIO.BtnInvet = false;
        INICIO.Stress = 0;
        Escenas.Tap(100, 100);
        EngineHost.Run(0.2f);
        Assert.False(INICIO.BtnInvet);

        INICIO.Stress = 5;
        Escenas.Tap(100, 100);
        Assert.False(INICIO.BtnInvet);
        EngineHost.Run(0.1f);
        Assert.True(INICIO.BtnInvet);
        Escenas.Tap(300, 100);
        Escenas.Tap(500, 100);
        Assert.False(INICIO.BAJA || INICIO.Opt);

        INICIO.Error3 = true;
        Escenas.Tap(100, 100);
        Assert.True(INICIO.BtnInvet);
        INICIO.Error3 = false;
        Escena.Toca(100, 100, TouchPhase.Began);
        Assert.False(INICIO.BtnInvet);
    }

    [Fact]
    public void J22_TheTrayShowsWhatIsHeldAndTouchingNamesIt()
    {
        Escena.Nueva();
        var tray = Escena.Con<Bandeja>("Bandeja");
        tray.Objs = Escena.Objs(36);
        INICIO.Trapo = 1; INICIO.Book = 2; INICIO.Carne = 2; INICIO.Jeringa = 1; INICIO.Pilas = 2;
        EngineHost.Frame();
        Assert.Equal(new[] { 0, 16, 20, 21 }, Array.FindAll(Enumerable.Range(0, 36).ToArray(), n => tray.Objs[n].activeSelf));

        ToqueInvent invent = Escena.Inventario();
        Escena.Objeto("Linterna", 100, 100);
        string[] names = { "Flashlight", "Linterna descargada", "Lanterna baixado" };
        for (int idioma = 0; idioma < 3; idioma++)
        {
            INICIO.Idioma = idioma;
            Escenas.Tap(100, 100);
            Assert.Equal(names[idioma], invent.Text.text);
        }
        Escenas.Tap(500, 500);
        Assert.Equal("", invent.Text.text);
    }
}
