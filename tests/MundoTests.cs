/*
 * Exercises the game's in-world interactions (doors, switches, exits, the phone, the farmer, the
 * dog, fire, dynamite, item puzzles, the zombie, the store and visual effects) in scripted scenes.
 * Most tests hold an item in INICIO.Equipo1, put a thing in reach and tap the hand point through
 * Usa. They then run time and assert on INICIO counters and INTER slots, which objects are active,
 * tags and the loaded level. Trigger tests place colliders at the same or distant z, so one
 * frame's overlap decides what fires. The static cosa links consecutive Usa calls: each call
 * destroys the previous thing, unless a test sets cosa to null first to keep it.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MundoTests
{
    /// <summary>
    /// The last thing Usa put in reach. The next Usa destroys it, unless a test has set this to
    /// null.
    /// </summary>
    static GameObject cosa;

    // Puts a thing in the player's reach, holds an item (or nothing) and taps the Hand.
    static GameObject Usa(string thing, string held = null, string tag = "Untagged")
    {
        // Removing the previous thing leaves only one object in reach, so the hand tap has a
        // single target.
        if (cosa != null) UnityEngine.Object.DestroyImmediate(cosa);
        cosa = Escena.Alcance(thing);
        cosa.tag = tag;
        // A null held name means empty hands.
        INICIO.Equipo1 = held == null ? null : new GameObject(held);
        // 1000,550 is the hand point. The 0.1 seconds that follow let the use resolve before the
        // caller asserts.
        Escenas.Tap(1000, 550);
        EngineHost.Run(0.1f);
        return cosa;
    }

    [Fact]
    public void J26_HandlesToggleDoorsAndLockedOnesNeedTheirKey()
    {
        Escena.Nueva();
        Escena.Pantalla();
        // A wrong key on a locked door creates a Candado clone parented under this generator.
        var padlocks = Escena.Con<Generar>("GeneraCandado");
        padlocks.Objetivo = new GameObject("Candado");
        var door = Escena.Con<DoorOn>("Door");
        // The plain door and the zombie door share ID 5. Only the plain one is expected to set
        // Estados and show its leaf.
        door.ID = 5; door.Anix = door.gameObject.AddComponent<Animator>(); door.Obj = Escena.Oculto("Hoja");
        var zombieDoor = Escena.Con<DoorOn>("DoorZombie");
        zombieDoor.ID = 5; zombieDoor.Anix = zombieDoor.gameObject.AddComponent<Animator>();
        INICIO.Vision = 1;

        // Handles 5, 26 and 40 each set the INTER slot with their own number.
        foreach (int n in new[] { 5, 26, 40 }) Usa("Picaporte" + n);
        Assert.Equal(new[] { 1, 1, 1 }, new[] { INICIO.INTER[5], INICIO.INTER[26], INICIO.INTER[40] });
        Assert.Equal((1, 0), (door.Anix.GetInteger("Estados"), zombieDoor.Anix.GetInteger("Estados")));
        Assert.True(door.Obj.activeSelf);
        // A second use of the same handle toggles it back to 0 and hides the leaf.
        Usa("Picaporte5");
        Assert.Equal((0, false), (INICIO.INTER[5], door.Obj.activeSelf));

        // Handle 27 stays shut until INTER[28] is 1.
        Usa("Picaporte27");
        Assert.Equal(0, INICIO.INTER[27]);
        INICIO.INTER[28] = 1;
        Usa("Picaporte27");
        Assert.Equal(1, INICIO.INTER[27]);

        // On a handle tagged Cerrado, Llave2 fails and creates a padlock. Llave1 opens INTER[8]
        // and moves Llave1 to 2, and Destor opens INTER[48].
        Usa("Picaporte8", "Llave2", "Cerrado");
        Assert.Equal(0, INICIO.INTER[8]);
        Assert.Same(padlocks.transform, GameObject.Find("Candado(Clone)").transform.parent);
        Usa("Picaporte8", "Llave1", "Cerrado");
        Usa("Picaporte48", "Destor", "Cerrado");
        Assert.Equal((1, 2, 1), (INICIO.INTER[8], INICIO.Llave1, INICIO.INTER[48]));
    }

    [Fact]
    public void ToquesHandleTogglesWithEmptyHandsAndTakesTheKeyOrTheFuse()
    {
        Escena.Nueva();
        Escenas.Menu();
        Escenas.Boton("Picaporte", 100, 100);
        Escena.Cuerpo().gameObject.AddComponent<BoxCollider>().isTrigger = true;
        Escena.Con<BoxCollider>("Marco", 0, 0, -200);
        Escenas.Jugador().transform.position = new Vector3(0, 0, -500);
        var door = Escena.Con<BoxCollider>("Puerta", 0, 0, -500);
        door.isTrigger = true;
        door.tag = "OpenDoor";
        // COLISION.ID 3 makes the Picaporte button act on INTER[3]. The player stands at z -500
        // inside the door trigger tagged OpenDoor.
        COLISION.ID = 3;
        EngineHost.Frame();
        Escenas.Tap(100, 100);
        Assert.Equal(1, INICIO.INTER[3]);
        INICIO.Equipo1 = new GameObject("Llave1");
        // While the door is tagged OpenDoor, holding a key does not change the toggle.
        Escenas.Tap(100, 100);
        Assert.Equal(1, INICIO.INTER[3]);
        // Once the handle is tagged Cerrado and the light is on, the key is used up: Llave1
        // becomes 2, INTER[3] becomes 0 and the tag becomes Abierto.
        GameObject.Find("Picaporte").tag = "Cerrado"; door.tag = "Untagged"; INICIO.LinON = true;
        Escenas.Tap(100, 100);
        Assert.Equal((2, 0, "Abierto"), (INICIO.Llave1, INICIO.INTER[3], GameObject.Find("Picaporte").tag));
        // With the frame tagged Ascensor, a held Fuse sets Fuse 2 and INTER[3] 1.
        GameObject.Find("Marco").tag = "Ascensor"; INICIO.Equipo1 = new GameObject("Fuse");
        Escenas.Tap(100, 100);
        Assert.Equal((2, 1), (INICIO.Fuse, INICIO.INTER[3]));
    }

    [Fact]
    public void J27_SwitchesFollowAndSetTheirInter()
    {
        Escena.Nueva();
        Escena.Con<BoxCollider>("Player").tag = "Player";
        // Zona builds a trigger at the origin, where the player is. Lejos puts a component at z
        // -100, out of reach.
        T Zona<T>() where T : MonoBehaviour, new() { var zone = Escena.Con<BoxCollider>(typeof(T).Name); zone.isTrigger = true; return zone.gameObject.AddComponent<T>(); }
        T Lejos<T>() where T : MonoBehaviour, new() { return Escena.Con<T>(typeof(T).Name, 0, 0, -100); }
        Zona<ActivaINterConPass>().ID = 51;
        var off = Zona<ActivaINterConPass>();
        off.ID = 52; off.Desac = true;
        Zona<DesINT>().ID = 53;
        var pass = Zona<ActivaAnimatorPass>();
        pass.ID = 59;
        var pen = pass.gameObject.AddComponent<Animator>();
        pen.enabled = false;
        var horse = Zona<Caballito>();
        horse.ANIX = horse.gameObject.AddComponent<Animator>();
        Lejos<DestruiConInter>().ID = 54;
        var shown = Lejos<ActInterOBJ>();
        shown.ID = 55; shown.Obj = Escena.Oculto("O55");
        var hidden = Lejos<ActivaConInter>();
        hidden.ID = 56; hidden.Obj = new GameObject("O56");
        var gone = Lejos<DesactivaINter>();
        gone.ID = 57; gone.Obj = new GameObject("O57");
        var sound = gone.gameObject.AddComponent<AudioSource>();
        sound.clip = new AudioClip("golpe", 1);
        var anim = Escena.Con<Animator>("Animado", 0, 0, -100);
        anim.enabled = false;
        anim.gameObject.AddComponent<ActivaAnimator>().ID = 58;
        var closed = Lejos<QuitCerrado>();
        Escena.Con<Cogido>("TapaCerra", 0, 0, -100);
        // Slots 52 and 53 start at 1, so the Desac switch and DesINT can be seen clearing them.
        INICIO.INTER[52] = 1; INICIO.INTER[53] = 1;

        EngineHost.Frame();
        // One frame in the player's zone sets 51 and 59, clears 52 and 53, enables the Animator
        // and sets INTER[45] 1 and Caballo 1.
        Assert.Equal(new[] { 1, 0, 0, 1, 1 }, new[] { INICIO.INTER[51], INICIO.INTER[52], INICIO.INTER[53], INICIO.INTER[59], INICIO.INTER[45] });
        Assert.True(pen.enabled);
        Assert.Equal(1, horse.ANIX.GetInteger("Caballo"));
        Assert.False(hidden.Obj.activeSelf || shown.Obj.activeSelf || anim.enabled);

        // Setting the slots that the distant components watch makes them act on the next frame.
        // DestruiConInter and TapaCerra are destroyed, both objects show, the animator starts,
        // DesactivaINter hides its object and plays its sound, and QuitCerrado becomes Abierto.
        foreach (int id in new[] { 54, 55, 56, 57, 58, 28, 47 }) INICIO.INTER[id] = 1;
        EngineHost.Frame();
        Assert.True(GameObject.Find("DestruiConInter") == null && GameObject.Find("TapaCerra") == null);
        Assert.True(shown.Obj.activeSelf && hidden.Obj.activeSelf && anim.enabled && sound.isPlaying);
        Assert.False(gone.Obj.activeSelf);
        Assert.Equal("Abierto", closed.tag);
    }

    [Fact]
    public void J28_AWalkInExitLoadsItsSceneAndTheArrivalPlacesThePlayer()
    {
        Escena.Nueva();
        var exit = Escena.Con<BoxCollider>("Salida", 0, 0, 10);
        exit.isTrigger = true;
        var salida = exit.gameObject.AddComponent<Salida>();
        salida.Destino = "B"; salida.IDaCargar = 2;
        GameObject player = Escena.Con<BoxCollider>("Player").gameObject;
        player.tag = "Player";
        INICIO.Equipo1 = new GameObject("Pala");
        EngineHost.OnLevel("B", () =>
        {
            Escena.Con<BoxCollider>("Player").tag = "Player";
            Escena.Con<Llegada>("Otra", -5, 0, 0).IDaCargar = 3;
            var arrival = Escena.Con<Llegada>("Llegada", 5, 0, 5);
            arrival.IDaCargar = 2;
            arrival.Mirada = new GameObject("Mirada");
            arrival.Mirada.transform.position = new Vector3(5, 3, 10);
        });

        // Stepping into the exit in one frame sets the fade flags, target 2 and scene B, moves the
        // held Pala to Equipo2 and lifts the exit to y 9999.
        player.transform.position = new Vector3(0, 0, 10);
        EngineHost.Frame();
        Assert.True(INICIO.FADE && INICIO.FADES && INICIO.SALIDA);
        Assert.Equal((2, "B", "Pala", 9999f), (INICIO.ObjetivoCarga, INICIO.CARGAEscena, INICIO.Equipo2, exit.transform.position.y));
        // Nothing is loaded at 1.45 seconds; B is loaded by 1.75 seconds.
        EngineHost.Run(1.45f);
        Assert.Equal("", Application.loadedLevelName);
        EngineHost.Run(0.3f);
        Assert.Equal("B", Application.loadedLevelName);
        EngineHost.Run(0.25f);
        Transform arrived = GameObject.Find("Player").transform;
        // The player lands on the arrival whose IDaCargar matches, 2 at x 5 z 5, not the one
        // marked 3. Mirada lies 5 ahead and 3 up, yet the forward vector is 0,0,1, so the turn
        // ignores height.
        Assert.Equal((5f, 5f), (arrived.position.x, arrived.position.z));
        Vector3 facing = arrived.rotation * new Vector3(0, 0, 1);
        Assert.Equal((0f, 0f, 1f), ((float)Math.Round(facing.x, 3), (float)Math.Round(facing.y, 3), (float)Math.Round(facing.z, 3)));
        Assert.False(INICIO.SALIDA);
    }

    [Fact]
    public void TheLiftNeedsTheFuseThenItsButtonTakesTheTouchExit()
    {
        Escena.Nueva();
        ToqueSkin skin = Escena.Pantalla();
        var salida = Escena.Con<Salida>("Ascensor", 0, 0, -50);
        salida.UsaToque = true; salida.IDInterUsaToque = 10; salida.Destino = "Sotano";
        // Without the fuse, the lift button raises Error2 and RETARD and shows the Error2 panel.
        Usa("BotonAscensor");
        Assert.True(INICIO.Error2 && INICIO.RETARD);
        Assert.True(skin.Error2.activeSelf);
        INICIO.Error2 = false; INICIO.RETARD = false; INICIO.Fuse = 2;
        // BotonAscensor2 sets COLISION.ID to 12, and after 2 seconds nothing loads. BotonAscensor
        // then sets 10, and Sotano loads within 1.6 seconds.
        Usa("BotonAscensor2");
        Assert.Equal(12, COLISION.ID);
        EngineHost.Run(2);
        Assert.Equal("", Application.loadedLevelName);
        Usa("BotonAscensor");
        Assert.Equal(10, COLISION.ID);
        EngineHost.Run(1.6f);
        Assert.Equal("Sotano", Application.loadedLevelName);
    }

    [Fact]
    public void SalLoadsAtOnceWhenThePlayerWalksIn()
    {
        Escena.Nueva();
        var exit = Escena.Con<BoxCollider>("Sal");
        exit.isTrigger = true;
        exit.gameObject.AddComponent<Sal>().Destino = "Fin";
        Escena.Con<BoxCollider>("Cosa");
        // A collider that is not the player does not trigger the exit. The tagged player loads Fin
        // within 0.1 seconds, with FADE set and FADES clear.
        EngineHost.Run(0.2f);
        Assert.Equal("", Application.loadedLevelName);
        Escena.Con<BoxCollider>("Player").tag = "Player";
        EngineHost.Run(0.1f);
        Assert.Equal("Fin", Application.loadedLevelName);
        Assert.True(INICIO.FADE && !INICIO.FADES);
    }

    [Fact]
    public void J31_ThePhoneDialsAndTheRightNumberBringsTheCall()
    {
        Escena.Nueva();
        Escena.Pantalla();
        // Digit buttons KO (0) to KO (9) sit at x 60 plus 100 per digit on row 100, each with a
        // key sound.
        for (int d = 0; d < 10; d++) Escenas.Boton("KO (" + d + ")", 60 + 100 * d, 100).AddComponent<AudioSource>().clip = new AudioClip("tecla", 1);
        Escenas.Boton("KOsBORRA", 100, 300).AddComponent<AudioSource>();
        Escenas.Boton("KOs", 300, 300);
        Escena.Con<Generar>("Phone").Objetivo = new GameObject("Tono");
        var number = Escena.Con<TextMesh>("Numero");
        number.gameObject.AddComponent<Number>();
        var farma = Escena.Con<Farma>("Farma");
        farma.V1 = new GameObject("V1"); farma.V2 = new GameObject("V2"); farma.V3 = new GameObject("V3");
        Escena.Con<Llamadas>("Farmer", 0, 0, -300);
        // The phone is placed through Usa, and its ringing clip and Llamadas are added afterwards.
        // Using it sets Phone and shows V1.
        GameObject phone = Usa("phone");
        phone.AddComponent<AudioSource>().clip = new AudioClip("ring", 5);
        phone.AddComponent<Llamadas>();
        Assert.True(INICIO.Phone);
        Assert.True(farma.V1.activeSelf && !farma.V2.activeSelf);

        // Two key taps, an erase and four more keys give the text checked one frame later. The key
        // sound is already playing on the last tap.
        Escenas.Tap(460, 100);
        Escenas.Tap(460, 100);
        Escenas.Tap(100, 300);
        foreach (int d in new[] { 7, 6, 1, 9 }) Escenas.Tap(60 + 100 * d, 100);
        Assert.True(GameObject.Find("KO (9)").GetComponent<AudioSource>().isPlaying);
        EngineHost.Frame();
        Assert.Equal("7419", number.text);
        // Calling the right number creates the tone. After 0.55 seconds Phone is off, INTER[31] is
        // 2, the phone rings, Farmer is destroyed and only V2 shows.
        Escenas.Tap(300, 300);
        Assert.NotNull(GameObject.Find("Tono(Clone)"));
        EngineHost.Run(0.55f);
        Assert.False(INICIO.Phone);
        Assert.Equal(2, INICIO.INTER[31]);
        Assert.True(phone.GetComponent<AudioSource>().isPlaying);
        Assert.Null(GameObject.Find("Farmer"));
        Assert.True(farma.V2.activeSelf && !farma.V1.activeSelf && !farma.V3.activeSelf);

        // Calling another number leaves INTER[31] at 2, and keys still append to nume.
        INICIO.nume = "1234";
        Escenas.Tap(300, 300);
        EngineHost.Run(0.5f);
        Assert.Equal(2, INICIO.INTER[31]);
        Escenas.Tap(460, 100);
        Assert.Equal("12346", INICIO.nume);
    }

    [Fact]
    public void J32_TheFarmerGivesTheKeyAndTheBookCallsTheShovel()
    {
        Escena.Nueva();
        Escena.Pantalla();
        Escenas.Menu();
        Escenas.Boton("Llave1", 100, 100);
        Escenas.Boton("Book", 300, 100);
        Escenas.Boton("Farmer (1)", 500, 100);
        var bib = Escena.Con<CogBib>("CogBib", 0, 0, -300);
        bib.a = new GameObject("a");
        var farma = Escena.Con<Farma>("Farma");
        farma.V1 = new GameObject("V1"); farma.V2 = new GameObject("V2"); farma.V3 = new GameObject("V3");
        farma.Objetivo = new GameObject("Pala");
        var ring = Escena.Con<AudioSource>("phone", 0, 0, -300);
        ring.gameObject.AddComponent<Llamadas>();
        ring.clip = new AudioClip("ring", 5);
        ring.Play();

        GameObject farmer = Escena.Alcance("Farmer");
        HablaFarmer talk = farmer.AddComponent<HablaFarmer>();
        talk.v = Escena.Oculto("v");
        // Using the farmer shows the speech object and disables his collider. The Llave1 button
        // then gives the key, sets Habla2 and hides the speech.
        Usa("Farmer");
        Assert.True(talk.v.activeSelf);
        Assert.False(farmer.GetComponent<BoxCollider>().enabled);
        Escenas.Tap(100, 100);
        Assert.Equal((1, true, false), (INICIO.Llave1, INICIO.Habla2, talk.v.activeSelf));

        // Taking the book sets Book 1 and shows bib.a. Standing in the shelf trigger moves Book to
        // 2 and hides it.
        Usa("BookCoger");
        Assert.Equal(1, INICIO.Book);
        Assert.True(bib.a.activeSelf);
        var shelf = Escena.Con<BoxCollider>("Estante", 0, 0, -400);
        shelf.isTrigger = true;
        shelf.gameObject.AddComponent<Blibok>();
        Escena.Con<BoxCollider>("Player", 0, 0, -400).tag = "Player";
        EngineHost.Frame();
        Assert.Equal(2, INICIO.Book);
        Assert.False(bib.a.activeSelf);

        // Without BookFantasma the book button changes nothing. With it, Book becomes 3, and after
        // 0.4 seconds INTER[31] is 5, a shovel appears under Farma, the ring stops and only V3
        // shows.
        Escenas.Tap(300, 100);
        Assert.Equal((0, 2), (INICIO.INTER[31], INICIO.Book));
        INICIO.BookFantasma = true;
        Escenas.Tap(300, 100);
        Assert.Equal(3, INICIO.Book);
        EngineHost.Run(0.4f);
        Assert.Equal(5, INICIO.INTER[31]);
        Assert.Same(farma.transform, GameObject.Find("Pala(Clone)").transform.parent);
        Assert.False(ring.isPlaying || farma.V1.activeSelf || farma.V2.activeSelf);
        Assert.True(farma.V3.activeSelf);

        // Farmer (1) also moves Book from 2 to 3 when INTER[31] is 0.
        INICIO.INTER[31] = 0; INICIO.Book = 2;
        Escenas.Tap(500, 100);
        Assert.Equal(3, INICIO.Book);
    }

    [Fact]
    public void J33_TheDogChasesCalmsEatsAndGoes()
    {
        Escena.Nueva();
        Escena.Pantalla();
        GameObject player = Escena.Con<BoxCollider>("Player", 0, 0, 500).gameObject;
        player.tag = "Player";
        // Zona builds a dog trigger with its own Animator at the given z: the light zone at 0,
        // calm at 10 and chase at 20.
        ActivPerro Zona(string name, float z) { var zone = Escena.Con<BoxCollider>(name, 0, 0, z); zone.isTrigger = true; var dog = zone.gameObject.AddComponent<ActivPerro>(); dog.Anix = zone.gameObject.AddComponent<Animator>(); return dog; }
        ActivPerro light = Zona("PerroLuz", 0), calm = Zona("Perro2", 10), chase = Zona("Perro", 20);
        new GameObject("VISION").transform.position = new Vector3(0, 0, -100);
        var runner = Escena.Con<CorreDog>("Dog", 0, 0, -50);
        void Walk(float z) { player.transform.position = new Vector3(0, 0, z); EngineHost.Frame(); }

        // Without the light the dog zone does nothing. With LinON, Perro becomes 1 and the light
        // zone's Estados becomes 1.
        Walk(0);
        Assert.Equal(0, INICIO.Perro);
        INICIO.LinON = true;
        Walk(0);
        Assert.Equal((1, 1), (INICIO.Perro, light.Anix.GetInteger("Estados")));
        float z = runner.transform.position.z;
        EngineHost.Run(1);
        // In one second the running dog moves 5 units toward negative z.
        Assert.Equal(z - 5, runner.transform.position.z, 3);
        Walk(10);
        Assert.Equal(0, INICIO.Perro);
        // At the chase zone Perro is 1. Only after Stress is set to 0 does it become 2, with
        // Estados 2.
        Walk(20);
        Assert.Equal(1, INICIO.Perro);
        INICIO.Stress = 0;
        Walk(20);
        Assert.Equal((2, 2), (INICIO.Perro, chase.Anix.GetInteger("Estados")));

        // Plain Carne is refused. CarneV is taken, setting Carne 3 and INTER[23] 1.
        Usa("PlatoCarne", "Carne");
        Assert.Equal((0, 0), (INICIO.Carne, INICIO.INTER[23]));
        Usa("PlatoCarne", "CarneV");
        Assert.Equal((3, 1), (INICIO.Carne, INICIO.INTER[23]));
        var eats = Escena.Con<BoxCollider>("Cuenco", 0, 0, 800);
        eats.gameObject.AddComponent<Come>();
        Escena.Con<BoxCollider>("intestines", 0, 0, 800).isTrigger = true;
        // With the bowl and intestines in place, 2.1 seconds later Perro is 3 and all three dog
        // zones are destroyed.
        EngineHost.Run(2.1f);
        Assert.Equal(3, INICIO.Perro);
        Assert.True(light == null && calm == null && chase == null);
    }

    [Fact]
    public void J34_TheFireIsLaidLitAndPutOut()
    {
        Escena.Nueva();
        Escena.Pantalla();
        var fire = Escena.Con<Fires>("Fires");
        var anim = fire.gameObject.AddComponent<Animator>();
        anim.enabled = false;
        fire.Garrafa = new GameObject("G"); fire.Fuego = new GameObject("F"); fire.Mecha = Escena.Oculto("M");
        fire.Maderas = new GameObject("Ma"); fire.FireOIn = new GameObject("FI"); fire.Decal = new GameObject("D");
        // The first frame hides the jerrycan before any item is used.
        EngineHost.Frame();
        Assert.False(fire.Garrafa.activeSelf);
        // A bare Garrafa is refused. GarrafaTrapo sets 2, empties the hand, shows the jerrycan and
        // hides FireOIn, and the lighter then sets 4 and starts the fire.
        Usa("FireOn", "Garrafa");
        Assert.Equal(0, INICIO.GarrafaTrapo);
        Usa("FireOn", "GarrafaTrapo");
        Assert.Equal(2, INICIO.GarrafaTrapo);
        Assert.Null(INICIO.Equipo1);
        Assert.True(fire.Garrafa.activeSelf && !fire.FireOIn.activeSelf);
        Usa("GarrafaMecha", "Mechero");
        Assert.Equal(4, INICIO.GarrafaTrapo);
        Assert.True(anim.enabled && fire.Mecha.activeSelf);
        // Fin hides every fire part and shows the decal in one frame.
        fire.Fin = true;
        EngineHost.Frame();
        Assert.True(fire.Decal.activeSelf);
        Assert.False(fire.Garrafa.activeSelf || fire.Fuego.activeSelf || fire.Mecha.activeSelf || fire.Maderas.activeSelf);
    }

    [Fact]
    public void J35_TheDynamiteIsPlacedLitAndBlowsTheWall()
    {
        Escena.Nueva();
        Escena.Pantalla();
        // A shovel on the bomb spot gives this error and leaves Bomba at 0.
        GameObject spot = Usa("Bomba", "Pala");
        Assert.Equal(("You can not do that!", 0), (INICIO.error, INICIO.Bomba));
        var bomb = spot.AddComponent<Bomba>();
        bomb.Muro = new GameObject("Muro"); bomb.Din = Escena.Oculto("Din"); bomb.Mech = Escena.Oculto("Mech"); bomb.Objetivo = new GameObject("Boom");
        // The same spot, now with a Bomba component, still refuses the held shovel. Dinamita sets
        // Bomba 1 and Dinamita 2, shows the charge and disables the spot's collider.
        Escenas.Tap(1000, 550);
        EngineHost.Frame();
        Assert.Equal(0, INICIO.Bomba);
        INICIO.Equipo1 = new GameObject("Dinamita");
        Escenas.Tap(1000, 550);
        EngineHost.Frame();
        Assert.Equal((1, 2), (INICIO.Bomba, INICIO.Dinamita));
        Assert.True(bomb.Din.activeSelf);
        Assert.False(spot.GetComponent<BoxCollider>().enabled);

        // Clearing cosa keeps the bomb spot alive through the next Usa.
        cosa = null;
        Usa("Dinam", "Mechero");
        Assert.True(bomb.Mech.activeSelf);
        // One second after lighting, the blast clone sits under the bomb and the wall and charge
        // are hidden. Three seconds later Bomba is 4 and the bomb is destroyed.
        EngineHost.Run(1);
        Assert.Same(bomb.transform, GameObject.Find("Boom(Clone)").transform.parent);
        Assert.False(bomb.Muro.activeSelf || bomb.Din.activeSelf);
        EngineHost.Run(3);
        Assert.Equal(4, INICIO.Bomba);
        Assert.True(bomb == null);
    }

    [Fact]
    public void J36_EachPuzzleTakesItsItemAndRefusesWithItsOwnMessage()
    {
        Escena.Nueva();
        Escena.Pantalla();
        var rope = Escena.Con<Cortado>("Cuerda", 0, 0, -300);
        rope.gameObject.AddComponent<Rigidbody>().isKinematic = true;
        var thud = rope.gameObject.AddComponent<AudioSource>();
        thud.clip = new AudioClip("golpe", 1);
        // The light is on, and Llave1 starts at 1 so the Tapadera entry can see it used up.
        INICIO.LinON = true; INICIO.Llave1 = 1;
        (string thing, string item, string refusal, Func<bool> done)[] puzzles =
        {
            ("ColocaPalo", "Palo", "You need a Lever!", () => INICIO.Palo == 2 && INICIO.INTER[14] == 1),
            ("MoverPalo", null, null, () => INICIO.Palo == 3 && INICIO.INTER[15] == 1),
            ("ColocaPalo2", "Pala2", "You need a Lever!", () => INICIO.Pala2 == 2 && INICIO.INTER[43] == 1),
            ("MoverPalo2", null, null, () => INICIO.Pala2 == 3 && INICIO.INTER[44] == 1),
            ("Tumba", "Pala", "You need a shovel!", () => INICIO.INTER[32] == 1),
            ("Cajonera", "Barra", "It's Bloked!", () => INICIO.INTER[41] == 1),
            ("Tapadera", "Barra", "It's Bloked!", () => INICIO.INTER[42] == 1 && INICIO.Llave1 == 0),
            ("Cuerda28", "Tijeras", "You need a scissors!", () => INICIO.INTER[28] == 1),
            ("SuletaPlaca", "Placa", "You need a key!", () => INICIO.Placa == 2 && INICIO.INTER[18] == 1),
            ("Tubo", "Sierra", "You need a saw!", () => INICIO.Tubo == 1),
            ("Propano", "Garrafa", "You need a jerrycan!", () => INICIO.GarrafaF == 1 && INICIO.Garrafa == 2),
            ("CajaFusible", "Fuse", "You need a Fuse!", () => INICIO.Fuse == 2 && INICIO.INTER[12] == 1),
            ("Corte", "TuboTig", "You can not reach!", () => INICIO.INTER[46] == 1),
        };
        // Puzzles run in table order, so each lever move follows its placing. A null item means
        // empty hands and skips the refusal step.
        foreach (var p in puzzles)
        {
            if (p.refusal != null)
            {
                // The flashlight is a wrong item for every puzzle, so the refusal text appears and
                // nothing is done. The error flags are cleared afterwards so the next use is not
                // held back.
                Usa(p.thing, "Linterna");
                Assert.Equal(p.refusal, INICIO.error);
                Assert.False(p.done());
                INICIO.Error = false; INICIO.RETARD = false; INICIO.error = null;
            }
            Usa(p.thing, p.item);
            Assert.True(p.done(), p.thing);
            Assert.Null(INICIO.error);
        }
        // The scissors release the rope at once, and its thud starts within one second.
        Assert.False(rope.GetComponent<Rigidbody>().isKinematic || thud.isPlaying);
        EngineHost.Run(1);
        Assert.True(thud.isPlaying);
    }

    [Fact]
    public void J37_TheZombieSeesThePlayerAndGoesAtItsEnd()
    {
        Escena.Nueva();
        Control player = Escenas.Jugador();
        var end = Escena.Con<BoxCollider>("Final", 0, 0, 50);
        end.isTrigger = true;
        end.gameObject.AddComponent<Finzombie>();
        Escena.Con<BoxCollider>("Visto").isTrigger = true;
        // The Visto trigger at the origin sets Vision 1, No Visto at z 20 sets 2, and the zombie
        // entering the end zone sets 3 and destroys it.
        EngineHost.Frame();
        Assert.Equal(1, INICIO.Vision);
        player.transform.position = new Vector3(0, 0, 20);
        Escena.Con<BoxCollider>("No Visto", 0, 0, 20).isTrigger = true;
        EngineHost.Frame();
        Assert.Equal(2, INICIO.Vision);
        player.transform.position = new Vector3(0, 0, 80);
        Escena.Con<BoxCollider>("Zombie", 0, 0, 50);
        EngineHost.Run(0.1f);
        Assert.Equal(3, INICIO.Vision);
        Assert.True(end == null);
    }

    [Fact]
    public void J38_TheStoreOffersTheVideoWhileAnAdIsReady()
    {
        Escena.Nueva();
        ToqueSkin skin = Escena.Pantalla();
        new GameObject("Video").AddComponent<VIDEO>();
        Escenas.Boton("B1", 100, 100);
        Escenas.Boton("ExitStore", 300, 100);
        Control player = Escenas.Jugador();
        // With a video ad ready the store shows. The tap at 1000,450 sets BUY, and a hold during
        // BUY does not move the player.
        EngineHost.Run(0.1f);
        Assert.True(skin.Store.activeSelf);
        Escenas.Tap(1000, 450);
        Assert.True(INICIO.BUY);
        Escena.Sostiene(150, 250, 0.2f);
        Assert.Equal(0f, player.transform.position.z);
        Escenas.Tap(300, 100);
        Assert.False(INICIO.BUY);

        // B1 sets Stress 5 and hides the store on the next frame. A second tap changes nothing
        // until the store returns one second later.
        Escenas.Tap(100, 100);
        Assert.Equal(5, INICIO.Stress);
        EngineHost.Frame();
        Assert.False(skin.Store.activeSelf);
        Escenas.Tap(100, 100);
        Assert.Equal(5, INICIO.Stress);
        EngineHost.Run(1);
        Assert.True(skin.Store.activeSelf);
    }

    [Fact]
    public void FinishedPurchasesAndRewardsSetStressAndSave()
    {
        Escena.Nueva();
        string file = Path.Combine(Application.persistentDataPath, "s4zxs", "s4zxs.sys");
        new GameObject("Punto").AddComponent<PuntoControlS>();
        GameObject bought = Escena.Oculto("Comprado");
        bought.AddComponent<Comprado>();
        GameObject reward = Escena.Oculto("AAA");
        reward.AddComponent<AAA>();
        EngineHost.Frame();
        Assert.False(File.Exists(file));
        bought.SetActive(true);
        EngineHost.Run(0.1f);
        Assert.Equal("90", File.ReadAllLines(file)[130]);
        reward.SetActive(true);
        EngineHost.Run(0.1f);
        Assert.Equal("89", File.ReadAllLines(file)[130]);
        Assert.True(INICIO.Cont);
        Assert.False(bought.activeSelf || reward.activeSelf);
    }

    [Fact]
    public void J39_EffectsMoveTurnSplashAndShow()
    {
        Escena.Nueva();
        // 320 by 240 gives four meshes, the last with 11802 triangles of three indices each. The
        // swapped size returns the same cached array, while 10 by 10 rebuilds it and destroys the
        // old meshes.
        Mesh[] meshes = Triangles.GetMeshes(320, 240);
        Assert.Equal(4, meshes.Length);
        Assert.Equal(3 * 11802, meshes[3].triangles.Length);
        Assert.Same(meshes, Triangles.GetMeshes(240, 320));
        Mesh first = meshes[0];
        Assert.Single(Triangles.GetMeshes(10, 10));
        Assert.True(first == null);
        // The first vertex of GetMesh(1, 6, 4, 2) is 0,0,1. Cleanup then destroys the meshes and
        // clears HasMeshes.
        Assert.Equal((0f, 0f, 1f), (Triangles.GetMesh(1, 6, 4, 2).vertices[0].x, Triangles.GetMesh(1, 6, 4, 2).vertices[0].y, Triangles.GetMesh(1, 6, 4, 2).vertices[0].z));
        Triangles.Cleanup();
        Assert.True(meshes[0] == null && !Triangles.HasMeshes());

        var missile = Escena.Con<Script_missile>("Misil");
        var launcher = Escena.Con<script_missile_Launcher>("Lanzador");
        launcher.projectile = new GameObject("Bala");
        launcher.fireRate = 2;
        var zone = Escena.Con<RotatingZone>("Zona");
        zone.rotationSpeed = 90;
        var look = Escena.Con<LookCam>("Mira");
        new GameObject("VISION").transform.position = new Vector3(10, 5, 0);
        var steps = Escena.Con<AudioSource>("Pasos");
        var water = steps.gameObject.AddComponent<PisaAguas>();
        water.Normal = new AudioClip("normal", 1);
        water.Agua = new AudioClip("agua", 1);
        var box = Escena.Con<BoxCollider>("Caja");
        box.enabled = false;
        box.gameObject.AddComponent<RetardoBox>();
        var splash = Escena.Con<ParticleEmitter>("Chorro");
        splash.maxEnergy = 3;
        // The particle above maxEnergy 3 drops to 0 and creates a splash on the first frame. The
        // one at 1 is kept.
        splash.particles = new[] { new Particle { energy = 5 }, new Particle { energy = 1 } };
        splash.gameObject.AddComponent<SplashScript_Legacy>().splash = new GameObject("Gota").transform;

        EngineHost.Frame();
        Assert.NotNull(GameObject.Find("Gota(Clone)"));
        Assert.Equal((0f, 1f), (splash.particles[0].energy, splash.particles[1].energy));
        EngineHost.Run(1);
        Assert.Null(GameObject.Find("Gota(Clone)"));
        // A rotationSpeed of 90 turns the zone 90 degrees per second around y, so forward x equals
        // sin of time times pi over 2.
        Assert.Equal((float)Math.Sin(Time.time * Math.PI / 2), (zone.transform.rotation * new Vector3(0, 0, 1)).x, 3);
        Vector3 seen = look.transform.rotation * new Vector3(0, 0, 1);
        // LookCam faces VISION at 10,5,0 with forward 1,0,0, so the 5 of height is ignored.
        Assert.Equal(1f, seen.x, 4);
        Assert.Equal(0f, seen.y, 4);
        // The missile moves toward negative x at between 6.99 and 9.01 units per second of game
        // time.
        Assert.InRange(missile.transform.position.x, -9.01f * Time.time, -6.99f * Time.time);
        Assert.Same(water.Normal, steps.clip);
        Assert.False(box.enabled);
        // After Agua is set, the steps switch to the water clip within 1.5 seconds, and the
        // delayed box is enabled by then.
        INICIO.Agua = true;
        EngineHost.Run(1.5f);
        Assert.Same(water.Agua, steps.clip);
        Assert.True(box.enabled);
        // At 6.6 seconds three projectiles exist and the missile is still alive. By 7.1 seconds it
        // is destroyed.
        EngineHost.Run(3.1f);
        Assert.Equal(3, Escena.Cuenta("Bala(Clone)"));
        Assert.False(missile == null);
        EngineHost.Run(0.5f);
        Assert.True(missile == null);
    }
}
