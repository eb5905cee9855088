/*
 * Tests of the player: the sticks, crouching, ground contact, hazards, the stress meter, medicine
 * and the flashlight. Each test resets the scene and INICIO with Escena.Nueva and builds just the
 * objects the scripts under test need. It then drives the engine with touches, with EngineHost.Run
 * for a span of seconds, or with single frames, and reads positions, animator states and INICIO
 * statics. Screen points are fixed across tests. For example, (150, 250) moves forward, (150, 50)
 * moves back, (250, 150) moves sideways, (568, 500) jumps, and points near x 1000 turn the view.
 */
using System;
using UnityEngine;
using Xunit;

public class JugadorTests
{
    /// <summary>
    /// Rotates the local +z axis by the transform's rotation, giving the direction it faces. This
    /// lets the tests read the player's yaw and the camera's pitch.
    /// </summary>
    static Vector3 Forward(Transform t) { return t.rotation * new Vector3(0, 0, 1); }

    [Fact]
    public void J11_TheSticksWalkTurnAndJump()
    {
        Escena.Nueva();
        Control control = Escenas.Jugador();
        Transform player = control.transform;
        // No Contacto is built here, so ground contact is set by hand.
        INICIO.CONTACTO = true;
        INICIO.Sens = 2;

        EngineHost.Touch(new Vector2(150, 250), TouchPhase.Began);
        EngineHost.Run(1);
        // Holding forward for one second covers 3.2, which is the rate the other tests scale from
        // (0.2 s gives 0.64).
        Assert.Equal(3.2f, player.position.z, 3);
        Assert.Equal(3, control.ANIX.GetInteger("Estados"));
        Escena.Toca(150, 250, TouchPhase.Ended);
        Escena.Sostiene(250, 150, 1);
        Assert.Equal(1.6f, player.position.x, 3);
        INICIO.BAJA = true;
        Escena.Sostiene(150, 250, 1);
        // Crouched with BAJA, a further second forward adds only 1.0 (3.2 to 4.2), against 3.2
        // upright.
        Assert.Equal(4.2f, player.position.z, 3);
        Escena.Sostiene(568, 500, 0.2f);
        // A jump pressed while crouched is expected to leave the vertical velocity at 0.
        Assert.Equal(0f, control.GetComponent<Rigidbody>().velocity.y);

        INICIO.BAJA = false;
        Escena.Sostiene(1086, 150, 0.5f);
        // Half a second on the turn point is expected to give a facing with x 0.5, which is sin
        // 30°, so 30 degrees of yaw. The point at (986, 250) then tilts the camera until its
        // forward y equals sin 20°.
        Assert.Equal(0.5f, Forward(player).x, 3);
        Escena.Sostiene(986, 250, 0.5f);
        Assert.Equal((float)Math.Sin(Math.PI / 9), Forward(control.CAM.transform).y, 3);

        EngineHost.Touch(new Vector2(568, 500), TouchPhase.Began);
        EngineHost.Frame();
        EngineHost.Frame();
        // The jump sound is checked after two frames, while the finger is still down.
        Assert.True(control.SaltoAudio.GetComponent<AudioSource>().isPlaying);
        EngineHost.Run(0.5f);
        Escena.Toca(568, 500, TouchPhase.Ended);
        Assert.Equal(8f, control.GetComponent<Rigidbody>().velocity.y);
        Escena.Sostiene(568, 500, 0.1f);
        // The second, shorter press is expected to add another 8 to the vertical velocity, 8 + 8 =
        // 16.
        Assert.Equal(16f, control.GetComponent<Rigidbody>().velocity.y);
    }

    [Fact]
    public void NothingMovesWhileLoadingOrAPanelIsOpen()
    {
        Escena.Nueva();
        var animax = Escena.Con<Animax>("Animax");
        Transform player = Escenas.Jugador().transform;
        // Each of the five flags is set alone and must block a 0.2 s forward hold. After it is
        // cleared, one frame runs before the next flag is tried.
        foreach (Action<bool> set in new Action<bool>[] { v => INICIO.Cargar = v, v => INICIO.BtnInvet = v, v => INICIO.Opt = v, v => INICIO.BUY = v, v => animax.INs = v })
        {
            set(true);
            Escena.Sostiene(150, 250, 0.2f);
            set(false);
            EngineHost.Frame();
        }
        Assert.Equal(0f, player.position.z);
        Escena.Sostiene(150, 250, 0.2f);
        // With every flag clear, the same hold moves 3.2 × 0.2 = 0.64.
        Assert.Equal(0.64f, player.position.z, 3);
    }

    [Fact]
    public void ASolidWallStopsTheAxisItsSensorReports()
    {
        Escena.Nueva();
        Control control = Escenas.Jugador();
        var front = Escena.Con<BoxCollider>("Front");
        front.isTrigger = true;
        front.gameObject.AddComponent<Tocar>();
        // Setting parent keeps Front's world position, and from then on Front moves with the
        // player.
        front.transform.parent = control.transform;
        var wall = Escena.Con<BoxCollider>("Muro", 0, 0, 0.8f);
        wall.isTrigger = true;
        // Muro is still a trigger, so the backward hold moves freely and no sensor is reported.
        Escena.Sostiene(150, 50, 0.2f);
        Assert.Equal(-0.64f, control.transform.position.z, 3);
        Assert.Equal("", INICIO.TocarF ?? "");

        // The wall is made solid and the player is put back at the origin. One frame then lets the
        // sensor report Front in INICIO.TocarF.
        wall.isTrigger = false;
        control.transform.position = new Vector3(0, 0, 0);
        EngineHost.Frame();
        Assert.Equal("Front", INICIO.TocarF);
        // With Front reported, the backward hold is expected not to move the player on z, while
        // the forward hold below still gives 0.64.
        Escena.Sostiene(150, 50, 0.2f);
        Assert.Equal(0f, control.transform.position.z);
        Escena.Sostiene(150, 250, 0.2f);
        Assert.Equal(0.64f, control.transform.position.z, 3);
    }

    [Fact]
    public void J12_CrouchingShrinksTheBodyAndStandingRestoresIt()
    {
        Escena.Nueva();
        Escena.Pantalla();
        Escenas.Boton("BAJA", 100, 100);
        Escenas.Boton("SUBE", 300, 100);
        Equipados shown = Escena.Equipados();
        COLISION body = Escena.Cuerpo();
        GameObject[] boxes = { body.COLISION1, body.COLISION2, body.COLISION3, body.COLISION4 };
        var feet = Escena.Con<BoxCollider>("Pies", 0, 0, -400);
        feet.gameObject.AddComponent<Contacto>();

        Escenas.Tap(100, 100);
        EngineHost.Run(0.2f);
        Assert.Equal(0.8f, body.Control.height);
        // All four boxes share one expected pose. The tuple of floats is compared exactly, so the
        // long decimals must match to the last bit.
        Assert.All(boxes, box => Assert.Equal((0.2410004f, 0.4193749f), (box.transform.localPosition.y, box.transform.localScale.y)));
        Assert.Equal(9.3f, feet.center.y);
        Assert.True(shown.Sube.activeSelf && !shown.Baja.activeSelf);

        Escenas.Tap(300, 100);
        EngineHost.Frame();
        // One frame after SUBE the height is only partway between 0.8 and 2.14, so standing up is
        // gradual. Another 0.2 s completes it.
        Assert.InRange(body.Control.height, 0.81f, 2.13f);
        EngineHost.Run(0.2f);
        Assert.Equal(2.14f, body.Control.height);
        Assert.All(boxes, box => Assert.Equal((0.6710002f, 1f), (box.transform.localPosition.y, box.transform.localScale.y)));
        Assert.Equal(0.33f, feet.center.y);
        Assert.True(shown.Baja.activeSelf && !shown.Sube.activeSelf);
    }

    [Fact]
    public void J13_TheFeetFeelTheGroundAndLandings()
    {
        Escena.Nueva();
        var feet = Escena.Con<BoxCollider>("Contacto", 0, 5, 0);
        feet.isTrigger = true;
        feet.gameObject.AddComponent<Contacto>();
        feet.gameObject.AddComponent<AudioSource>().clip = new AudioClip("paso", 1);
        feet.transform.localScale = new Vector3(1, 0.05f, 1);
        Escena.Con<BoxCollider>("Player", 0, 0, 0).tag = "Player";
        Escena.Con<BoxCollider>("Suelo", 0, 0, 20).size = new Vector3(10, 1, 10);
        // Land lifts the feet clear at y 5 for a frame and then sets them at z 20, inside the 10 ×
        // 1 × 10 Suelo box. Each call therefore gives one fresh landing.
        void Land() { feet.transform.position = new Vector3(0, 5, 0); EngineHost.Frame(); feet.transform.position = new Vector3(0, 0, 20); EngineHost.Frame(); }

        // At the origin the feet overlap only the Player-tagged box, and that overlap is expected
        // not to count as ground.
        feet.transform.position = new Vector3(0, 0, 0);
        EngineHost.Frame();
        Assert.False(INICIO.CONTACTO);
        INICIO.Caida2 = true;
        Land();
        Assert.True(INICIO.CONTACTO);
        Assert.Equal((3, false), (INICIO.Stress, INICIO.Caida2));
        INICIO.Jump = true; INICIO.BAJA = true;
        Land();
        Assert.True(feet.GetComponent<AudioSource>().isPlaying);
        Assert.False(INICIO.BAJA || INICIO.Tocados);
        // A landing with Caida set is expected to take Stress from 3 to 0.
        INICIO.Caida = true;
        Land();
        Assert.Equal(0, INICIO.Stress);
        feet.transform.position = new Vector3(0, 5, 0);
        EngineHost.Frame();
        Assert.False(INICIO.CONTACTO);
    }

    [Fact]
    public void J14_HazardsHurtAndDeathStopsThePlayer()
    {
        Escena.Nueva();
        Equipados shown = Escena.Equipados();
        GameObject save = Escena.Con<Save>("Save", 0, 3, 0).gameObject;
        Control control = Escenas.Jugador();
        INICIO.Stress = 9;
        var zone = Escena.Con<BoxCollider>("Explosion");
        zone.isTrigger = true;
        EngineHost.Frame();
        // The Explosion trigger exists for exactly one frame before DestroyImmediate, so a single
        // overlap is tested.
        UnityEngine.Object.DestroyImmediate(zone.gameObject);
        EngineHost.Frame();
        Assert.Equal(5, INICIO.Stress);
        Assert.Equal(3f, save.transform.position.y);
        // These four triggers only set INICIO flags, and all of them appear in the same frame.
        foreach (string name in new[] { "CAIDA", "CAIDA2", "BookON", "Elevadors" }) Escena.Con<BoxCollider>(name).isTrigger = true;
        EngineHost.Frame();
        Assert.True(INICIO.Caida && INICIO.Caida2 && INICIO.BookFantasma && INICIO.Subir);

        string[] hazards = { "Lobo", "PINCHOS", "Zombie" };
        for (int i = 0; i < hazards.Length; i++)
        {
            INICIO.Stress = 6;
            control = Escenas.Jugador();
            // Each fresh player and its hazard share a point, 10 apart on z for each round, so
            // each round meets only its own hazard.
            control.transform.position = new Vector3(0, 0, 50 + 10 * i);
            Escena.Con<BoxCollider>(hazards[i], 0, 0, 50 + 10 * i).isTrigger = true;
            EngineHost.Run(0.1f);
            Assert.Equal(0, INICIO.Stress);
            Assert.Equal(4, control.ANIX.GetInteger("Estados"));
            // The stub's == counts a destroyed object as null, so this asserts that the player's
            // object was destroyed.
            Assert.True(control == null);
        }
        Assert.Equal(2, INICIO.Perro);
        Assert.True(shown.Muerto.activeSelf);
        Assert.Equal(1000f, save.transform.position.y);
    }

    [Fact]
    public void J15_StressDropsFasterWhenHigherAndTheMeterShowsIt()
    {
        Escena.Nueva();
        var meter = Escena.Con<Energia>("BarraStress");
        meter.ej = Escena.Objs(11);
        meter.Warning = new GameObject("Warning");
        INICIO.Stress = 8;
        // From 8, one step down takes just over 50 s, hence 50.1, and 50 more reach 6. At 6, 69 s
        // pass without a change and 2 more reach 5, so lower stress drops more slowly.
        EngineHost.Run(50.1f);
        Assert.Equal(7, INICIO.Stress);
        EngineHost.Run(50);
        Assert.Equal(6, INICIO.Stress);
        EngineHost.Run(69);
        Assert.Equal(6, INICIO.Stress);
        EngineHost.Run(2);
        Assert.Equal(5, INICIO.Stress);
        // Of the 11 meter segments, only the one at index 5, the Stress value, is lit.
        Assert.Equal(new[] { 5 }, Array.FindAll(new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, i => meter.ej[i].activeSelf));
        Assert.False(meter.Warning.activeSelf);

        INICIO.Stress = 1;
        INICIO.LeeStress = true;
        EngineHost.Frame();
        Assert.True(meter.ej[1].activeSelf && !meter.ej[5].activeSelf && meter.Warning.activeSelf);
        INICIO.Stress = 14;
        // At 14, past the last index of the 11 segments, the meter is expected to light segment 10
        // once Energia.cas2 is set.
        Energia.cas2 = true;
        EngineHost.Frame();
        Assert.True(meter.ej[10].activeSelf);
    }

    [Fact]
    public void J16_MedicineCalmsAndIsUsedUp()
    {
        Escena.Nueva();
        Escena.Pantalla();
        Escenas.Boton("Medicina", 100, 100);
        Escenas.Boton("Medicina2", 300, 100);
        Escenas.Boton("Medicina3", 500, 100);
        INICIO.Medicina = 1; INICIO.Medicina3 = 1; INICIO.Stress = 5;
        // Equipo1 holds a Medicina object so the test can see the held item cleared after use.
        INICIO.Equipo1 = new GameObject("Medicina");
        Escenas.Tap(100, 100);
        Assert.Equal((7, 2), (INICIO.Stress, INICIO.Medicina));
        Assert.Null(INICIO.Equipo1);
        Assert.True(Energia.cas2);
        // Medicina2 is tapped with its count still 0. Then, at Stress 10, the Medicina3 tap is
        // expected to leave Stress and its count of 1 unchanged.
        Escenas.Tap(300, 100);
        INICIO.Stress = 10;
        Escenas.Tap(500, 100);
        Assert.Equal((10, 0, 1), (INICIO.Stress, INICIO.Medicina2, INICIO.Medicina3));
    }

    [Fact]
    public void J17_TheFlashlightTurnsOnAndOffAndSpendsItsBattery()
    {
        Escena.Nueva();
        Escena.Pantalla();
        AudioSource sound = Escenas.Boton("LinternaBateriaIN", 100, 100).AddComponent<AudioSource>();
        sound.clip = new AudioClip("clic", 1);
        var bar = Escena.Con<Energia>("Barra");
        bar.ej = Escena.Objs(11);
        bar.Warning = new GameObject("Warning");
        INICIO.LinternaBateria = 1;
        // A battery alone is not enough, because the first tap comes before Energy is set and is
        // expected to leave the light off.
        Escenas.Tap(100, 100);
        Assert.False(INICIO.LinON);
        INICIO.Energy = 2;
        Escenas.Tap(100, 100);
        Assert.True(INICIO.LinON && sound.isPlaying);
        Escenas.Tap(100, 100);
        Assert.False(INICIO.LinON);
        // This fourth tap turns the light back on for the drain below.
        Escenas.Tap(100, 100);

        // With deltaTime set to 100, each frame counts as 100 s. Energy falls from 2 to 1 within
        // 10000 s, and 20000 s more leave the light off and LinternaBateria at 0.
        Time.deltaTime = 100;
        EngineHost.Run(10000);
        Assert.Equal(1, INICIO.Energy);
        Assert.True(bar.ej[1].activeSelf && !bar.ej[2].activeSelf && bar.Warning.activeSelf);
        EngineHost.Run(20000);
        Assert.Equal((false, 0, 1), (INICIO.LinON, INICIO.LinternaBateria, INICIO.Linterna));
    }
}
