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
}
