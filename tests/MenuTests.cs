using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void J01_NewGameResetsTheRunAndPlacesThePlayerInLevelOne()
    {
        Escena.Nueva();
        EngineHost.OnLevel("1", () => Escenas.Jugador());
        Escenas.Menu();
        INICIO.Trapo = 1; INICIO.Dinamita = 1; INICIO.INTER[7] = 1; INICIO.Stress = 0; INICIO.Energy = 2; INICIO.LinON = true;

        Escenas.Tap(568, 320);
        Assert.Null(GameObject.Find("Start"));
        EngineHost.Run(1);

        Assert.Equal(new[] { 0, 0, 0, 4, 10 }, new[] { INICIO.Trapo, INICIO.Dinamita, INICIO.INTER[7], INICIO.Stress, INICIO.Energy });
        Assert.False(INICIO.LinON);
        EngineHost.Run(0.1f);
        Assert.Equal("1", Application.loadedLevelName);
        Vector3 at = GameObject.Find("Player").transform.position;
        Assert.Equal((-11.54f, 2.674f, -13.07f), (at.x, at.y, at.z));
        Assert.False(INICIO.START);
    }

    [Fact]
    public void J02_ContinueOpensTheSavedLevelWithThePlayerWhereItWasSaved()
    {
        Escena.Nueva();
        EngineHost.OnLevel("3", () => { Escenas.Jugador(); new GameObject("Punto").AddComponent<PuntoControlS>(); });
        EngineHost.OnLevel("Menu", () =>
        {
            Escenas.Menu();
            Escenas.Boton("Continue", 568, 200);
            Escena.Con<Continuar>("Continuar").Conti = new GameObject("Conti");
            new GameObject("Punto").AddComponent<PuntoControlS>();
        });
        Application.LoadLevel("3");
        EngineHost.Run(0.1f);
        GameObject.Find("Player").transform.position = new Vector3(5, 1, 7);
        INICIO.Cont = true;
        INICIO.Salvar = true;
        EngineHost.Frame();
        Application.LoadLevel("Menu");
        EngineHost.Run(0.1f);
        Assert.True(GameObject.Find("Conti").activeSelf);

        Escenas.Tap(568, 200);
        EngineHost.Run(1.2f);
        Assert.Equal("3", Application.loadedLevelName);
        Vector3 at = GameObject.Find("Player").transform.position;
        Assert.Equal((5f, 1f, 7f), (at.x, at.y, at.z));
        Assert.False(PuntoControlS.Carg);
    }
}
