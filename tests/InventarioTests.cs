/*
 * Tests of the inventory screen. Each one clears the engine and INICIO with Escena.Nueva, builds
 * the inventory camera, tray, slots and items with Escena's helpers, and then drives touches frame
 * by frame. Drags go through Escena.Arrastra, which moves the finger in steps of at most 20. The
 * assertions then read item positions and INICIO's held references, counters and flags.
 */
using UnityEngine;
using Xunit;

public class InventarioTests
{
    [Fact]
    public void J23_AnItemDroppedInTheBoxIsHeldUntilTakenOut()
    {
        Escena.Nueva();
        Escena.Inventario();
        Escena.Casilla("Equipo1", 400, 300);
        GameObject pilas = Escena.Objeto("Pilas", 100, 300);

        // The item is at x 100 and the slot at x 400, so Arrastra takes ceil(300 / 20) = 15 steps
        // of 20 and lifts the finger over the slot. One more frame runs before the position and
        // INICIO.Equipo1 are read.
        Escena.Arrastra(100, 300, 400, 300);
        EngineHost.Frame();
        Assert.Equal((400f, 300f), (pilas.transform.position.x, pilas.transform.position.y));
        Assert.Same(pilas, INICIO.Equipo1);

        // The drop point (100, 500) is off the slot, so the slot's reference is expected to clear.
        Escena.Arrastra(400, 300, 100, 500);
        EngineHost.Frame();
        Assert.Null(INICIO.Equipo1);
    }

    [Fact]
    public void ADragStopsWhereTheFingerLeavesTheTrayAndItems()
    {
        Escena.Nueva();
        Escena.Inventario();
        GameObject fuse = Escena.Objeto("Fuse", 100, 300);
        // Vidrio sits at z 5, in front of the items (z 10) and the tray (z 12), and covers x 150
        // to 190.
        Escena.Con<BoxCollider>("Vidrio", 170, 300, 5).size = new Vector3(40, 40, 1);

        // The finger steps through x 120, 140 and 160. At 160 it is over Vidrio instead of the
        // tray or an item, so the item is expected to stay at 140, its last position.
        Escena.Arrastra(100, 300, 160, 300);
        Assert.Equal(140f, fuse.transform.position.x);
    }

    [Fact]
    public void TheHeldItemGoesBackInTheBoxWhenTheInventoryStarts()
    {
        Escena.Nueva();
        // No Inventario is built here. With Equipo2 naming Palo, 0.1 s of frames is expected to
        // put Palo in the Equipo1 slot and leave Pilas where it was placed.
        INICIO.Equipo2 = "Palo";
        Escena.Casilla("Equipo1", 400, 300);
        Escena.Objeto("Palo", 100, 300).AddComponent<Activo>();
        Escena.Objeto("Pilas", 200, 300).AddComponent<Activo>();

        EngineHost.Run(0.1f);
        Assert.Equal("Palo", INICIO.Equipo1.name);
        Assert.Equal(200f, GameObject.Find("Pilas").transform.position.x);
    }

    [Fact]
    public void J24_MixCombinesEachRecipeAndRefusesOtherPairs()
    {
        Escena.Nueva();
        Escena.Inventario();
        Animator mix = Escenas.Boton("Mix", 800, 100).AddComponent<Animator>();
        Escena.Casilla("Suma1", 300, 500);
        Escena.Casilla("Suma2", 500, 500);
        // Places the two items on the Suma1 and Suma2 slots, sets the Mix animator's Estados to 1
        // and taps Mix. After 0.1 s, Estados must be back at 0. It returns the new pair so that
        // callers can check their transforms.
        GameObject[] Mezcla(string first, string second)
        {
            foreach (string name in new[] { first, second })
                if (GameObject.Find(name) is GameObject old) Object.Destroy(old);
            EngineHost.Frame();
            GameObject[] pair = { Escena.Objeto(first, 300, 500), Escena.Objeto(second, 500, 500) };
            EngineHost.Frame();
            mix.SetInteger("Estados", 1);
            Escenas.Tap(800, 100);
            EngineHost.Run(0.1f);
            Assert.Equal(0, mix.GetInteger("Estados"));
            return pair;
        }

        Mezcla("Linterna", "Pilas");
        Assert.Equal(new[] { 10, 2, 2, 1 }, new[] { INICIO.Energy, INICIO.Pilas, INICIO.Linterna, INICIO.LinternaBateria });
        Assert.Null(INICIO.Suma1);
        GameObject[] meat = Mezcla("Carne", "JeringaV");
        Assert.Equal(new[] { 2, 1 }, new[] { INICIO.Carne, INICIO.Jeringa });
        Assert.Equal(0.79f, meat[1].transform.localPosition.x);
        Assert.Null(INICIO.Suma2);
        Mezcla("Jeringa", "Alcohol");
        Assert.Equal(2, INICIO.Jeringa);
        Mezcla("Pala", "Sierra");
        Assert.Equal(new[] { 2, 1, 1 }, new[] { INICIO.Pala, INICIO.Pala1, INICIO.Pala2 });
        Mezcla("Tubo", "Tijeras");
        Assert.Equal(new[] { 2, 2, 1 }, new[] { INICIO.Tijeras, INICIO.Tubo, INICIO.TuboTig });
        Mezcla("GarrafaF", "Trapo");
        Assert.Equal(new[] { 2, 2, 1 }, new[] { INICIO.GarrafaF, INICIO.Trapo, INICIO.GarrafaTrapo });
        Assert.False(INICIO.Error3);

        // This pair has no recipe, so it is expected to raise Error3, which stayed false through
        // the five valid mixes above.
        Mezcla("Pilas", "Trapo");
        Assert.True(INICIO.Error3);
    }

    [Fact]
    public void J25_AnItemInTheBinIsKeptOnKoAndDeletedOnOk()
    {
        Escena.Nueva();
        Escena.Inventario();
        Escena.Casilla("Eliminar", 400, 300);
        Escenas.Boton("OK", 800, 100);
        Escenas.Boton("KO", 800, 500);
        // Both counts start at 1, so KO can be seen keeping Fuse at 1 and OK can be seen taking
        // Trapo to 0.
        INICIO.Fuse = 1;
        INICIO.Trapo = 1;
        GameObject fuse = Escena.Objeto("Fuse", 100, 300);

        Escena.Arrastra(100, 300, 400, 300);
        Assert.True(INICIO.Seguro);
        // KO is at (800, 500). The tap is expected to keep the count and clear both flags, and it
        // leaves the Fuse item at x 800.
        Escenas.Tap(800, 500);
        Assert.Equal((1, false, false), (INICIO.Fuse, INICIO.Seguro, INICIO.Eliminar));
        Assert.Equal(800f, fuse.transform.position.x);

        Escena.Objeto("Trapo", 100, 300);
        Escena.Arrastra(100, 300, 400, 300);
        Assert.True(INICIO.Seguro);
        // OK is at (800, 100).
        Escenas.Tap(800, 100);
        Assert.Equal((0, false, false), (INICIO.Trapo, INICIO.Seguro, INICIO.Eliminar));
    }
}
