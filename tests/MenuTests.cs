/*
 * Drives the menu, options, language, loading screen, connection check and ad components through
 * scripted scenes and checks what they change. Each test starts with Escena.Nueva and builds the
 * objects a component expects. It registers level builders with EngineHost.OnLevel before any
 * load, taps screen points with Escenas.Tap and advances time with EngineHost.Run or Frame. It
 * then asserts on the static INICIO state, which objects are active and
 * Application.loadedLevelName. The connection tests aim the default web proxy at a free loopback
 * port, start a local listener on that port when they need to be online, and pump frames with
 * Hasta until the background answer arrives.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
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
        // Every field the new game should reset gets a value other than its expected result, so
        // the assertion below can tell a reset from an untouched field. Stress and Energy start at
        // 0 and 2 so that their expected 4 and 10 are visibly new.
        INICIO.Trapo = 1; INICIO.Dinamita = 1; INICIO.INTER[7] = 1; INICIO.Stress = 0; INICIO.Energy = 2; INICIO.LinON = true;

        Escenas.Tap(568, 320);
        // The Start object must be gone within the tap call itself, before any game time passes.
        Assert.Null(GameObject.Find("Start"));
        EngineHost.Run(1);

        Assert.Equal(new[] { 0, 0, 0, 4, 10 }, new[] { INICIO.Trapo, INICIO.Dinamita, INICIO.INTER[7], INICIO.Stress, INICIO.Energy });
        Assert.False(INICIO.LinON);
        // The flags are checked after one second and the level only after 0.1 more. The reset
        // therefore has to land before level 1 is reported loaded.
        EngineHost.Run(0.1f);
        Assert.Equal("1", Application.loadedLevelName);
        Vector3 at = GameObject.Find("Player").transform.position;
        // The player built by the level "1" handler must stand at this fixed start point, and
        // START must be cleared.
        Assert.Equal((-11.54f, 2.674f, -13.07f), (at.x, at.y, at.z));
        Assert.False(INICIO.START);
    }

    [Fact]
    public void J02_ContinueOpensTheSavedLevelWithThePlayerWhereItWasSaved()
    {
        Escena.Nueva();
        // Level 3 gets a player and a PuntoControlS, which writes the save below. The Menu handler
        // adds the Continue button at 568,200 and the Conti object whose activation shows that a
        // save was found.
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
        // Cont and Salvar are set after the player has moved, and one frame then writes the save.
        // The point 5,1,7 is what Continue must restore.
        GameObject.Find("Player").transform.position = new Vector3(5, 1, 7);
        INICIO.Cont = true;
        INICIO.Salvar = true;
        EngineHost.Frame();
        Application.LoadLevel("Menu");
        EngineHost.Run(0.1f);
        Assert.True(GameObject.Find("Conti").activeSelf);

        Escenas.Tap(568, 200);
        // After 1.2 seconds level 3 is open, the player is back at the saved point and Carg has
        // been cleared.
        EngineHost.Run(1.2f);
        Assert.Equal("3", Application.loadedLevelName);
        Vector3 at = GameObject.Find("Player").transform.position;
        Assert.Equal((5f, 1f, 7f), (at.x, at.y, at.z));
        Assert.False(PuntoControlS.Carg);
    }

    [Fact]
    public void J03_TheTutorialLoadsFreshAndShowsThePanelWhereThePlayerStands()
    {
        Escena.Nueva();
        AudioSource click = Escenas.Menu().GetComponent<AudioSource>();
        // A clip on the menu's AudioSource and a disabled Animator on the button let the test see
        // that the tap plays the click and starts the button animation.
        click.clip = new AudioClip("clic", 1);
        GameObject button = Escenas.Boton("Tutorial", 568, 100);
        button.AddComponent<Animator>().enabled = false;
        TUTORIAL tuto = null;
        EngineHost.OnLevel("Tuto", () =>
        {
            tuto = Escena.Con<TUTORIAL>("Tutorial");
            tuto.t0 = new GameObject("t0"); tuto.t1 = new GameObject("t1"); tuto.t2 = new GameObject("t2"); tuto.t3 = new GameObject("t3");
            tuto.t4 = new GameObject("t4"); tuto.t5 = new GameObject("t5"); tuto.t6 = new GameObject("t6");
            // A trigger zone with ActivaInter ID 20 holds the tagged player collider at z -50. The
            // OKs button taps at 100,100.
            var zone = Escena.Con<BoxCollider>("Zona", 0, 0, -50);
            zone.isTrigger = true;
            zone.gameObject.AddComponent<ActivaInter>().ID = 20;
            Escena.Con<BoxCollider>("Player", 0, 0, -50).tag = "Player";
            Escena.Pantalla();
            Escenas.Boton("OKs", 100, 100);
        });
        // Starting values are chosen opposite to what the tutorial load must set: Linterna 0,
        // LinON false, INTER[20] 1, INTER[21] 0.
        INICIO.INTER[20] = 2; INICIO.INTER[21] = 1; INICIO.Linterna = 1; INICIO.LinON = true;

        Escenas.Tap(568, 100);
        Assert.True(button.GetComponent<Animator>().enabled && click.isPlaying);
        // The button's collider goes off at once, in the same tap.
        Assert.False(button.GetComponent<BoxCollider>().enabled);
        EngineHost.Run(0.2f);
        Assert.Equal("Tuto", Application.loadedLevelName);
        Assert.Equal((0, false, 1, 0), (INICIO.Linterna, INICIO.LinON, INICIO.INTER[20], INICIO.INTER[21]));
        Assert.True(tuto.t0.activeSelf);
        Assert.False(tuto.t1.activeSelf);

        // The player leaves the zone for z -80 before OKs is tapped. OKs puts INTER[20] back to 2
        // and plays the CamPantalla sound at once, while t0 hides only one frame later.
        GameObject.Find("Player").transform.position = new Vector3(0, 0, -80);
        Escenas.Tap(100, 100);
        Assert.Equal(2, INICIO.INTER[20]);
        Assert.True(GameObject.Find("CamPantalla").GetComponent<AudioSource>().isPlaying);
        EngineHost.Frame();
        Assert.False(tuto.t0.activeSelf);
    }

    [Fact]
    public void J04_OptionsSetLanguageAndQualityAndBlockOtherTaps()
    {
        Escena.Nueva();
        Escenas.Menu();
        var options = Escena.Con<Options>("Options");
        options.Opt = new GameObject("Opt"); options.Idiomas1 = new GameObject("I1"); options.Idiomas2 = new GameObject("I2");
        options.Idiomas3 = new GameObject("I3"); options.HD1s = new GameObject("HD1s"); options.HD2s = new GameObject("HD2s");
        string[] names = { "OPT", "KOOPT", "ING", "ESP", "POR", "HDOn", "HDOff", "ExitGame" };
        // Eight buttons sit 120 px apart on row 600: OPT 100, KOOPT 220, ING 340, ESP 460, POR
        // 580, HDOn 700, HDOff 820, ExitGame 940.
        for (int i = 0; i < names.Length; i++) Escenas.Boton(names[i], 100 + 120 * i, 600);
        // HD halves the stored full size with integer results: 1136 becomes 568 and 639 becomes
        // 319.
        Load.Ancho = 1136; Load.Alto = 639;

        // The taps are OPT, ESP, HDOn and ExitGame. With options open, ExitGame must not ask to
        // quit, while ESP sets Idioma 2 and HDOn sets the half size.
        Escenas.Tap(100, 600);
        Escenas.Tap(460, 600);
        Escenas.Tap(700, 600);
        Escenas.Tap(940, 600);
        EngineHost.Run(0.2f);
        Assert.True(INICIO.Opt && INICIO.HD && options.Opt.activeSelf && options.HD2s.activeSelf && options.Idiomas3.activeSelf);
        Assert.Equal((2, 568, 319), (INICIO.Idioma, Screen.width, Screen.height));
        Assert.False(EngineHost.QuitAsked || options.Idiomas1.activeSelf || options.HD1s.activeSelf);

        // ING gives Idioma 1, and HDOff restores the full 1136 by 639.
        Escenas.Tap(340, 600);
        Escenas.Tap(820, 600);
        Assert.Equal((1, 1136, 639), (INICIO.Idioma, Screen.width, Screen.height));
        // POR, then KOOPT, leaves Idioma 0 and closes the panel. After one frame the first
        // language and HD1s markers are shown.
        Escenas.Tap(580, 600);
        Escenas.Tap(220, 600);
        EngineHost.Frame();
        Assert.False(INICIO.Opt || INICIO.HD);
        Assert.Equal(0, INICIO.Idioma);
        Assert.False(options.Opt.activeSelf);
        Assert.True(options.Idiomas1.activeSelf && options.HD1s.activeSelf);
    }

    [Fact]
    public void TheInventoryHasTheLanguageAndQualityButtonsToo()
    {
        Escena.Nueva();
        Escena.Inventario();
        Escenas.Boton("ING", 100, 100);
        Escenas.Boton("HDOn", 300, 100);
        Load.Ancho = 1000; Load.Alto = 600;
        // The same ING and HDOn handling works inside the inventory scene: 1000 by 600 is halved
        // to 500 by 300.
        Escenas.Tap(100, 100);
        Escenas.Tap(300, 100);
        Assert.Equal((1, 500, 300, true), (INICIO.Idioma, Screen.width, Screen.height, INICIO.HD));
    }

    [Fact]
    public void J05_TextsFollowTheLanguage()
    {
        Escena.Nueva();
        string[] names = { "War1", "War2", "Sure", "Sure2", "Error2", "Error3", "Titulo", "HD", "Idioma", "Muerto", "CONF", "CONF1", "CONF2",
            "DEMO", "DEMO2", "DEMO (2)", "DEMO (3)", "TUTORIAL (0)", "TUTORIAL (1)", "TUTORIAL (2)", "TUTORIAL (3)", "TUTORIAL (4)",
            "TUTORIAL (5)", "TUTORIAL (6)", "TUTORIAL (7)" };
        // Each text gets an Idiomas component. The indexes used below are 5 Error3, 6 Titulo, 8
        // Idioma and 9 Muerto.
        var texts = Array.ConvertAll(names, name => { var text = Escena.Con<TextMesh>(name); text.gameObject.AddComponent<Idiomas>(); return text; });
        var dos = Escena.Con<Idiomasdos>("Idiomasdos");
        dos.ING = new GameObject("ING"); dos.ESP = new GameObject("ESP"); dos.POR = new GameObject("POR"); dos.RUS = new GameObject("RUS");
        string[] dead = { "You are dead!", "Tu mente no ha resistido!", "Sua mente não resistiu!", "Ты мертвец!" };
        string[] store = { "STORE", "TIENDA", "SHOP", "МАГАЗИН" };
        // For every language 0 to 3, exactly one Idiomasdos marker is active, the one at that
        // index. For languages 1 to 3 no text may be left empty.
        for (int idioma = 0; idioma < 4; idioma++)
        {
            INICIO.Idioma = idioma;
            EngineHost.Frame();
            var shown = new[] { dos.ING.activeSelf, dos.ESP.activeSelf, dos.POR.activeSelf, dos.RUS.activeSelf };
            Assert.Single(Array.FindAll(shown, on => on));
            Assert.True(shown[idioma]);
            Assert.Equal(dead[idioma], texts[9].text);
            Assert.Equal(store[idioma], texts[6].text);
            if (idioma > 0) Assert.DoesNotContain(texts, t => t.text == "");
        }
        // The Idioma text keeps its own name after the loop.
        Assert.Equal("Idioma", texts[8].text);
        INICIO.Error3 = true;
        INICIO.Idioma = 0;
        EngineHost.Frame();
        Assert.Equal("You can not join these two objects", texts[5].text);
        // An out-of-range Idioma of 9 falls back to the ING marker.
        INICIO.Idioma = 9;
        EngineHost.Frame();
        Assert.True(dos.ING.activeSelf);
    }

    [Fact]
    public void J06_OtherGamesOpenTheirStorePagesAndExitGoesToTheMenu()
    {
        Escena.Nueva();
        Escenas.Menu();
        Escena.Pantalla();
        string[] names = { "I2", "I3", "I4", "I5", "OKd", "CW", "PG", "AF" };
        string[] games = { "game2", "game3", "game4", "game5", "game1", "game2", "game3", "game4" };
        // Each button is created and tapped in the same pass, then its URL is checked against the
        // game at the same index of the paired arrays.
        for (int i = 0; i < names.Length; i++)
        {
            Escenas.Boton(names[i], 100 + 120 * i, 600);
            Escenas.Tap(100 + 120 * i, 600);
            Assert.EndsWith("id=com.example." + games[i], EngineHost.OpenedURL);
        }
        Escenas.Boton("Exit", 100, 100);
        Escenas.Tap(100, 100);
        // Exit does not change level within the tap; the Menu level is loaded within 0.1 seconds.
        EngineHost.Run(0.1f);
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void J07_ExitShowsAdThenQuits()
    {
        Escena.Nueva();
        Escenas.Menu();
        Escenas.Boton("ExitGame", 100, 100);
        Escenas.Tap(100, 100);
        Assert.False(AppLovin.HasPreloadedInterstitial());
        Assert.False(EngineHost.QuitAsked);
        // The quit request comes only after game time passes, not in the tap itself.
        EngineHost.Run(0.1f);
        Assert.True(EngineHost.QuitAsked);
    }

    [Fact]
    public void J08_TheLoadingScreenFitsTheScreenReadsTheSaveFlagsAndOpensTheMenu()
    {
        Escena.Nueva();
        // These values are saved by one frame with a PuntoControlS and then overwritten in memory.
        // The later load brings Cont and ACTUALIZAR back to true, while Stress keeps the in-memory
        // 2.
        INICIO.Cont = true; INICIO.ACTUALIZAR = true; INICIO.Salvar = true; INICIO.Stress = 6;
        new GameObject("Punto").AddComponent<PuntoControlS>();
        EngineHost.Frame();
        INICIO.Cont = false; INICIO.ACTUALIZAR = false; INICIO.Stress = 2;
        Screen.width = 568; Screen.height = 320;
        var load = Escena.Con<Load>("Carga");
        // The inset is given for a 1136 by 639 screen. Fitted to 568 by 320 it must become 50,
        // 320, 568, 320.
        load.gameObject.AddComponent<GUITexture>().pixelInset = new Rect(100, 639, 1136, 639);
        load.gameObject.AddComponent<Animator>().enabled = false;
        load.Escene = "Menu";
        EngineHost.Run(1.3f);
        Rect inset = load.GetComponent<GUITexture>().pixelInset;
        Assert.Equal((50f, 320f, 568f, 320f), (inset.x, inset.y, inset.width, inset.height));
        Assert.True(load.GetComponent<Animator>().enabled);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

        EngineHost.OnLevel("Menu", () => new GameObject("Punto").AddComponent<PuntoControlS>());
        // Setting LOAD starts loading Escene. After 1.2 seconds the save flags are read, FirstLoad
        // is set, Cargar is cleared and the screen is back at 1136 by 639 on the Menu level.
        load.LOAD = true;
        EngineHost.Run(1.2f);
        Assert.True(INICIO.Cont && INICIO.ACTUALIZAR && INICIO.FirstLoad);
        Assert.Equal((2, false), (INICIO.Stress, INICIO.Cargar));
        Assert.Equal((1136, 639, "Menu"), (Screen.width, Screen.height, Application.loadedLevelName));
    }

    [Fact]
    public void BarraFollowsTheLoadsProgress()
    {
        Escena.Nueva();
        Barra Bar(string name) { var bar = Escena.Con<Barra>(name); bar.ei = new GameObject("ei"); bar.Fondos = new GameObject("Fondos"); return bar; }
        Barra before = Bar("Barra");
        Barra after = null;
        EngineHost.OnLevel("4", () => after = Bar("Barra"));
        INICIO.async = Application.LoadLevelAsync("4");
        // Two frames into the async load, the old scene's bar has scale x 0.3 with its backdrop
        // shown. After the load finishes, the new scene's bar is full and its backdrop is hidden.
        EngineHost.Frame();
        EngineHost.Frame();
        Assert.Equal(0.3f, before.ei.transform.localScale.x);
        Assert.True(before.Fondos.activeSelf);
        EngineHost.Run(0.1f);
        Assert.Equal(1f, after.ei.transform.localScale.x);
        Assert.False(after.Fondos.activeSelf);
    }

    // The site check goes through a proxy on this machine: nothing there is offline, a listener that answers is online.
    static int Proxy()
    {
        // Binding to port 0 gets a free port from the system, and stopping the listener frees it
        // again. Nothing listens there until Sitio starts on it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        return port;
    }

    static HttpListener Sitio(int port, int lento = 0)
    {
        var site = new HttpListener();
        site.Prefixes.Add("http://*:" + port + "/");
        site.Start();
        // A background task answers every request with status 200 after waiting lento
        // milliseconds, for as long as the listener runs.
        Task.Run(() => { while (site.IsListening) { var context = site.GetContext(); Thread.Sleep(lento); context.Response.StatusCode = 200; context.Response.Close(); } });
        return site;
    }

    // The check answers while frames go on: runs frames, a little apart and with the game's clock held, until it has.
    static void Hasta(Func<bool> hecho)
    {
        // The game clock is zeroed so timers do not advance while waiting. At most 2000 rounds of
        // 2 ms, about four seconds, pass before the final assertion fails.
        float paso = Time.deltaTime;
        Time.deltaTime = 0;
        for (int i = 0; i < 2000 && !hecho(); i++) { Thread.Sleep(2); EngineHost.Frame(); }
        Time.deltaTime = paso;
        Assert.True(hecho());
    }

    static Conexion Conectado()
    {
        var conexion = Escena.Con<Conexion>("Conexion");
        // Conexion gets three hidden buttons; when offline it shows one of them as btn.
        conexion.btn1 = Escena.Oculto("b1"); conexion.btn2 = Escena.Oculto("b2"); conexion.btn3 = Escena.Oculto("b3");
        return conexion;
    }

    [Fact]
    public void J09_TheConnectionCheckShowsTheButtonOfflineAndFetchesOnline()
    {
        Escena.Nueva();
        int port = Proxy();
        Conexion conexion = Conectado();
        Escena.Con<Generar>("GeneraWWW").Objetivo = new GameObject("Web");
        Energia.s = 0;

        // 5.1 seconds reach the first check. Offline, exactly one button shows and Energia.s
        // becomes 3.
        EngineHost.Run(5.1f);
        Hasta(() => conexion.btn != null && conexion.btn.activeSelf);
        Assert.Equal(3, Energia.s);
        Assert.Single(Array.FindAll(new[] { conexion.btn1, conexion.btn2, conexion.btn3 }, b => b.activeSelf));

        // The site answers only after one second, yet 5.1 seconds of game time must pass in under
        // 500 ms of real time. The check therefore must not block frames.
        HttpListener site = Sitio(port, 1000);
        var reloj = Stopwatch.StartNew();
        EngineHost.Run(5.1f);
        Assert.True(reloj.ElapsedMilliseconds < 500);
        // Once online, the button hides and one Web clone exists a frame later.
        Hasta(() => !conexion.btn.activeSelf);
        EngineHost.Frame();
        Assert.Equal(1, Escena.Cuenta("Web(Clone)"));
        EngineHost.Run(25);
        Hasta(() => GameObject.Find("Web(Clone)") != null);
        // NETs still reads true 90 seconds after the site stops. It drops to false only after six
        // more seconds and the wait in Hasta.
        site.Stop();
        EngineHost.Run(90);
        Assert.True(Conexion.NETs);
        EngineHost.Run(6);
        Hasta(() => !Conexion.NETs);
    }

    [Fact]
    public void TappingConectAsksAgainBesideTheRegularCheck()
    {
        Escena.Nueva();
        int port = Proxy();
        Conexion conexion = Conectado();
        Escenas.Menu();
        Escenas.Boton("Conect", 100, 100);
        EngineHost.Run(5.1f);
        Hasta(() => conexion.btn.activeSelf);
        EngineHost.Run(1.9f);
        // The tap on Conect comes 7 seconds in, while offline. The site starts 4 seconds later,
        // and NETs must turn true within the next 1.5 seconds and the wait.
        Escenas.Tap(100, 100);
        EngineHost.Run(4);
        HttpListener site = Sitio(port);
        EngineHost.Run(1.5f);
        Hasta(() => Conexion.NETs);
        site.Stop();
    }

    [Fact]
    public void OfflineWithAnUpdatePendingOpensTheStoreAndQuits()
    {
        Escena.Nueva();
        Proxy();
        var conexion = Escena.Con<Conexion>("Conexion");
        conexion.btn = new GameObject("btn");
        INICIO.ACTUALIZAR = true;
        IEnumerator check = conexion.CheckForInternetConnection();
        while (check.MoveNext()) Thread.Sleep(1);
        Assert.False(Conexion.NETs);
        Assert.True(EngineHost.QuitAsked);
        Assert.EndsWith("id=APP_ID", EngineHost.OpenedURL);
    }

    [Fact]
    public void J10_AdsTakeTheirTurnsOnScreen()
    {
        Escena.Nueva();
        var banner = Escena.Con<ActivaBanner>("Banner");
        banner.A = Escena.Oculto("A"); banner.B = Escena.Oculto("B"); banner.Tiempo = 1; banner.Tiempo2 = 2;
        var inter = Escena.Con<ActivaIntersicial>("Intersicial");
        inter.A = Escena.Oculto("IA"); inter.Tiempo = 3;
        var cam = Escena.Con<ActivaCam>("ActivaCam");
        cam.Cam = Escena.Oculto("Cam");
        Escena.Con<GeneraAnuncios>("Anuncios").Objetivo = new GameObject("Anuncio");
        var pantalla = Escena.Con<screen>("screen");
        pantalla.btn1 = new GameObject("btn1"); pantalla.btn2 = new GameObject("btn2"); pantalla.btn3 = new GameObject("btn3");
        // A value of 2 selects the third button: only btn3 is active.
        screen.btn = 2;
        string Shown() { return (banner.A.activeSelf ? "A" : "") + (banner.B.activeSelf ? "B" : ""); }

        // Timeline: at 0.6 s the camera is on, at 3.1 s the interstitial, at 5.1 s banner A, at
        // 6.1 s B, at 7.1 s neither, and at 9.1 s A again.
        EngineHost.Run(0.6f);
        Assert.True(cam.Cam.activeSelf);
        Assert.True(pantalla.btn3.activeSelf && !pantalla.btn1.activeSelf && !pantalla.btn2.activeSelf);
        EngineHost.Run(2.5f);
        Assert.True(inter.A.activeSelf);
        EngineHost.Run(2);
        Assert.Equal("A", Shown());
        EngineHost.Run(1);
        Assert.Equal("B", Shown());
        EngineHost.Run(1);
        Assert.Equal("", Shown());
        EngineHost.Run(2);
        Assert.Equal("A", Shown());
        // BtnInvet hides both banners within one frame.
        INICIO.BtnInvet = true;
        EngineHost.Frame();
        Assert.Equal("", Shown());
        Assert.InRange(Escena.Cuenta("Anuncio(Clone)"), 4, 9);
    }
}
