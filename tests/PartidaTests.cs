using System.IO;
using UnityEngine;
using Xunit;

public class PartidaTests
{
    // Level "2" with the screen, the save buttons, the checkpoint script and an item named Trapo.
    static void Nivel()
    {
        EngineHost.OnLevel("2", () =>
        {
            Escena.Pantalla();
            Escenas.Boton("SAVE", 100, 100);
            Escenas.Boton("OK", 300, 100);
            Escenas.Boton("LOAD", 500, 100);
            new GameObject("Trapo");
            new GameObject("Punto").AddComponent<PuntoControlS>();
        });
        Application.LoadLevel("2");
        EngineHost.Run(0.1f);
    }

    [Fact]
    public void J30_LoadRestoresWhatASaveWroteAndOpensItsLevel()
    {
        Escena.Nueva();
        Nivel();
        INICIO.Trapo = 1; INICIO.Stress = 7; INICIO.Idioma = 2; INICIO.INTER[17] = 1; INICIO.Tijeras = 1; INICIO.Dinamita = 1;
        INICIO.Bomba = 3; INICIO.LinON = true; INICIO.PosTemp = new Vector3(1.5f, 2, -3);
        INICIO.Equipo1 = GameObject.Find("Trapo");
        Escenas.Tap(100, 100);
        Escenas.Tap(300, 100);
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "s4zxs", "s4zxs.sys")));

        INICIO.Trapo = 0; INICIO.Stress = 1; INICIO.Idioma = 0; INICIO.INTER[17] = 0; INICIO.Bomba = 0; INICIO.LinON = false;
        INICIO.Equipo1 = null;
        Escenas.Tap(500, 100);

        Assert.Equal(new[] { 1, 7, 2, 1, 1, 0, 3 }, new[] { INICIO.Trapo, INICIO.Stress, INICIO.Idioma, INICIO.INTER[17], INICIO.Tijeras, INICIO.Dinamita, INICIO.Bomba });
        Assert.True(INICIO.LinON && INICIO.Cont && PuntoControlS.Carg);
        Assert.Equal((1.5f, 2f, -3f), (INICIO.PosTemp2.x, INICIO.PosTemp2.y, INICIO.PosTemp2.z));
        Assert.Equal("Trapo", INICIO.Equipo1.name);
        Assert.False(INICIO.Cargar);
        GameObject before = GameObject.Find("Punto");
        EngineHost.Run(0.1f);
        Assert.True(before == null && GameObject.Find("Punto") != null);
    }

    [Fact]
    public void LoadWithoutASaveFolderOnlyClearsTheRequest()
    {
        Escena.Nueva();
        Nivel();
        INICIO.Stress = 5;
        Escenas.Tap(500, 100);
        Assert.False(INICIO.Cargar);
        Assert.Equal(5, INICIO.Stress);
    }

    [Fact]
    public void J29_SaveAsksFirstThenWritesTheValuesAndFiller()
    {
        Escena.Nueva();
        Nivel();
        Escenas.Boton("KO", 700, 100);
        string file = Path.Combine(Application.persistentDataPath, "s4zxs", "s4zxs.sys");
        INICIO.Vision = 1;
        Escenas.Tap(100, 100);
        INICIO.Vision = 3; INICIO.Stress = 0;
        Escenas.Tap(100, 100);
        Assert.False(INICIO.Seguro2);
        INICIO.Stress = 6;
        Escenas.Tap(100, 100);
        Assert.True(INICIO.Seguro2);
        Escenas.Tap(700, 100);
        Assert.False(INICIO.Seguro2 || File.Exists(file));

        INICIO.Medicina4 = 1; INICIO.INTER[99] = 5; INICIO.Bomba = 2;
        Escenas.Tap(100, 100);
        Escenas.Tap(300, 100);
        Assert.True(INICIO.Cont);
        Assert.False(INICIO.Salvar);
        string[] lines = File.ReadAllLines(file);
        Assert.Equal(409, lines.Length);
        Assert.Equal(new[] { "5", "2", "6", "1", "3", "2" }, new[] { lines[128], lines[129], lines[130], lines[146], lines[149], lines[158] });
        Assert.All(lines[159..], line => Assert.Contains(line, INICIO.a));
    }

    [Fact]
    public void LoadWhileTheOptionsAreOpenRestoresButKeepsAsking()
    {
        Escena.Nueva();
        Nivel();
        INICIO.Stress = 8;
        INICIO.Salvar = true;
        EngineHost.Frame();
        INICIO.Stress = 3; INICIO.Opt = true; INICIO.Cargar = true;
        EngineHost.Frame();
        Assert.Equal(8, INICIO.Stress);
        Assert.True(INICIO.Cargar);
        Assert.False(PuntoControlS.Carg);
    }
}
