/*
 * Turns the first finger's touches into game actions in a touch-driven scene. Each frame it first
 * copies shared flags from INICIO, Colisionado and VIDEO onto UI objects: the error panels, the
 * hand and target icons, and the store. It then raycasts the touch from this object's camera and
 * dispatches on the name of the hit collider. Releasing a touch drives buttons such as exit, store
 * links, a numeric keypad and a phone dial. Starting a touch on the collider named Hand acts on
 * Colisionado.colisiOK: it picks up items, applies the item held in INICIO.Equipo1, or changes
 * door slots in INICIO.INTER. Most successes start Genera, and most failures write a localised
 * INICIO.error and raise INICIO.Error for the next frame to show.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The public GameObject fields below are filled in the Inspector. Update calls SetActive on Hand,
/// Objetiv and Store on every frame that gets past its early returns, so those three must be
/// assigned or Unity throws when they are accessed.
/// </summary>
[System.Serializable]
public class ToqueSkin : MonoBehaviour
{
    private float x;
    private float z;
    private int tapCount;
    /// <summary>
    /// Panel that follows INICIO.Error. Update turns it on and off to match the flag each frame, so
    /// raising the flag, as ErrorMSG does, shows it on the next frame.
    /// </summary>
    public GameObject Error;
    /// <summary>
    /// Second panel, following INICIO.Error2. The lift button raises that flag when INICIO.Fuse is
    /// not 2, and the OK button clears it.
    /// </summary>
    public GameObject Error2;
    /// <summary>
    /// Shown while Colisionado.Coger is true, in place of Objetiv. Genera clears Coger after an
    /// action, which swaps the two back on the next frame.
    /// </summary>
    public GameObject Hand;
    /// <summary>
    /// Shown whenever Colisionado.Coger is false, so it is the inverse of Hand.
    /// </summary>
    public GameObject Objetiv;
    public GameObject NADA;
    /// <summary>
    /// Active while VIDEO.Ver is true and hidden otherwise; this is checked every frame.
    /// </summary>
    public GameObject Store;
    /// <summary>
    /// Prefab that Genera spawns at this object's position after a successful action.
    /// </summary>
    public GameObject Objetivo;
    /// <summary>
    /// Rotation passed to Instantiate in Genera; it starts as the identity rotation.
    /// </summary>
    private Quaternion rot = Quaternion.identity;
    private float s;
    private bool d;
    public virtual void Start()
    {
    }

    /// <summary>
    /// Runs once per frame in a fixed order. It leaves early on blocking flags, then syncs the UI
    /// objects with the shared flags, then handles the hit from the first touch. Many branches end
    /// with return, so the first matching name wins and later checks are skipped for that frame.
    /// Branches without a return fall through to the checks that follow, which compare other names.
    /// </summary>
    public virtual void Update()
    {
        // While INICIO.Cargar, INICIO.Error3 or INICIO.BtnInvet is true, nothing below runs: the
        // panels keep their last state and no touch is read. The LOAD button sets Cargar and sper
        // sets BtnInvet, so after either of them this component stops reacting until that flag is
        // cleared.
        if (INICIO.Cargar == true)
        {
            return;
        }
        if (INICIO.Error3 == true)
        {
            return;
        }
        if (INICIO.BtnInvet == true)
        {
            return;
        }
        // The Error panel follows INICIO.Error: a true flag shows it here and a false one hides it
        // just below. The Error2 panel follows INICIO.Error2 the same way.
        if (INICIO.Error == true)
        {
            Error.SetActive(true);
        }
        if (Error != null)
        {
            if (!INICIO.Error)
            {
                Error.SetActive(false);
            }
            if (INICIO.Error2 == true)
            {
                Error2.SetActive(true);
            }
            if (!INICIO.Error2)
            {
                Error2.SetActive(false);
            }
        }
        // Colisionado.Coger decides which of Hand and Objetiv is visible. The two checks are
        // opposites, so exactly one of the two objects is active after this frame.
        if (Colisionado.Coger == true)
        {
            Hand.SetActive(true);
            Objetiv.SetActive(false);
        }
        if (!Colisionado.Coger)
        {
            Hand.SetActive(false);
            Objetiv.SetActive(true);
        }
        // Store visibility is recomputed from VIDEO.Ver on every frame, so setting Store active
        // from elsewhere lasts only until the next Update.
        if (VIDEO.Ver == true)
        {
            Store.SetActive(true);
        }
        else
        {
            Store.SetActive(false);
        }
        // Only touch index 0 is read. Its screen position becomes a ray through the Camera on this
        // same GameObject; without a Camera component, GetComponent returns null and the ray call
        // throws.
        if (Input.touchCount > 0)
        {
            Ray ray = GetComponent<Camera>().ScreenPointToRay(Input.GetTouch(0).position);
            RaycastHit hit;

            hit = new RaycastHit();
            // Physics.Raycast reports the nearest collider on the ray; when nothing is hit, no
            // touch logic runs this frame. Every check below compares GameObject names as exact
            // strings, so renaming a scene object turns its action off without any error.
            if (Physics.Raycast(ray, out hit))
            {
                // Lifting the finger drives button-like objects. A touch has one phase per frame,
                // so for a given frame at most one of this block and the Began block below acts on
                // it.
                if (Input.GetTouch(0).phase == TouchPhase.Ended)
                {
                    // Exit starts loading the Menu scene asynchronously and stores the
                    // AsyncOperation in INICIO.async. It then returns, so no other name check runs
                    // for this touch.
                    if (hit.collider.gameObject.name == "Exit")
                    {
                        INICIO.async = Application.LoadLevelAsync("Menu");
                        return;
                    }
                    // OKd, CW, PG and AF each open a fixed store page through Application.OpenURL.
                    // They then fall through to the remaining checks, none of which match these
                    // names.
                    if (hit.collider.gameObject.name == "OKd")
                    {
                        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game1");
                    }
                    if (hit.collider.gameObject.name == "CW")
                    {
                        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game2");
                    }
                    if (hit.collider.gameObject.name == "PG")
                    {
                        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game3");
                    }
                    if (hit.collider.gameObject.name == "AF")
                    {
                        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game4");
                    }
                    // OKs moves one INICIO.INTER slot from 1 to 2 per tap. It scans indices 20 to
                    // 26 in order, stops at the first match and plays this object's AudioSource.
                    // Example: with INTER[20]=2, INTER[21]=1 and INTER[22]=1, one tap sets
                    // INTER[21] to 2 and the next tap sets INTER[22]. If no slot is 1, nothing
                    // changes and the touch falls through.
                    if (hit.collider.gameObject.name == "OKs")
                    {
                        if (INICIO.INTER[20] == 1)
                        {
                            INICIO.INTER[20] = 2;
                            GetComponent<AudioSource>().Play();
                            return;
                        }
                        if (INICIO.INTER[21] == 1)
                        {
                            INICIO.INTER[21] = 2;
                            GetComponent<AudioSource>().Play();
                            return;
                        }
                        if (INICIO.INTER[22] == 1)
                        {
                            INICIO.INTER[22] = 2;
                            GetComponent<AudioSource>().Play();
                            return;
                        }
                        if (INICIO.INTER[23] == 1)
                        {
                            INICIO.INTER[23] = 2;
                            GetComponent<AudioSource>().Play();
                            return;
                        }
                        if (INICIO.INTER[24] == 1)
                        {
                            INICIO.INTER[24] = 2;
                            GetComponent<AudioSource>().Play();
                            return;
                        }
                        if (INICIO.INTER[25] == 1)
                        {
                            INICIO.INTER[25] = 2;
                            GetComponent<AudioSource>().Play();
                            return;
                        }
                        if (INICIO.INTER[26] == 1)
                        {
                            INICIO.INTER[26] = 2;
                            GetComponent<AudioSource>().Play();
                            return;
                        }
                    }
                    // Each keypad button named KO (0) to KO (9) appends one digit character to the
                    // shared string INICIO.nume, plays the sound on the tapped object itself and
                    // returns. Tapping KO (7) and then KO (1) on an empty string gives "71". The
                    // string has no length limit here.
                    if (hit.collider.gameObject.name == "KO (0)")
                    {
                        INICIO.nume += "0";
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    if (hit.collider.gameObject.name == "KO (1)")
                    {
                        INICIO.nume += "1";
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    if (hit.collider.gameObject.name == "KO (2)")
                    {
                        INICIO.nume += "2";
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    if (hit.collider.gameObject.name == "KO (3)")
                    {
                        INICIO.nume += "3";
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    if (hit.collider.gameObject.name == "KO (4)")
                    {
                        INICIO.nume += "6";
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    if (hit.collider.gameObject.name == "KO (5)")
                    {
                        INICIO.nume += "5";
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    if (hit.collider.gameObject.name == "KO (6)")
                    {
                        INICIO.nume += "4";
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    if (hit.collider.gameObject.name == "KO (7)")
                    {
                        INICIO.nume += "7";
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    if (hit.collider.gameObject.name == "KO (8)")
                    {
                        INICIO.nume += "8";
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    if (hit.collider.gameObject.name == "KO (9)")
                    {
                        INICIO.nume += "9";
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    // KOsBORRA resets INICIO.nume to empty so a new number can be entered; it
                    // plays the button's own sound.
                    if (hit.collider.gameObject.name == "KOsBORRA")
                    {
                        INICIO.nume = string.Empty;
                        hit.collider.gameObject.GetComponent<AudioSource>().Play();
                        return;
                    }
                    // KOs dials only while INICIO.Phone is true. Spers2 clears Phone half a second
                    // later and then checks the digits, so the phone must be picked up again
                    // before a second dial. Dialing does not clear the entered digits.
                    if (hit.collider.gameObject.name == "KOs" && INICIO.Phone == true)
                    {
                        StartCoroutine(Spers2());
                    }
                }
                // The start of a touch handles actions on the object the player is next to. The
                // Hand branch needs a hit on the collider named Hand and a non-null
                // Colisionado.colisiOK. It then dispatches on colisiOK's name, not on the name of
                // the hit object.
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    if (hit.collider.gameObject.name == "Hand" && Colisionado.colisiOK != null)
                    {
                        // Plain pickups set the item's INICIO counter to 1, start Genera and
                        // return. They assign 1 without reading the current value.
                        if (Colisionado.colisiOK.name == "TrapoCoger")
                        {
                            INICIO.Trapo = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        // The four medicine pickups set separate counters to 1. Each counter is
                        // what the medicine chain after the Hand block checks before the item can
                        // be used.
                        if (Colisionado.colisiOK.name == "Medicina")
                        {
                            INICIO.Medicina = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Medicina2")
                        {
                            INICIO.Medicina2 = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Medicina3")
                        {
                            INICIO.Medicina3 = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Medicina4")
                        {
                            INICIO.Medicina4 = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Tijeras")
                        {
                            INICIO.Tijeras = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        // BookCoger sets INICIO.Book to 1; the Book tap near the end of Update
                        // later moves it to 3.
                        if (Colisionado.colisiOK.name == "BookCoger")
                        {
                            INICIO.Book = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        // SuletaPlaca needs light (INICIO.LinON) and the item named Placa
                        // equipped. With both, Placa becomes 2, INTER[18] becomes 1 and the action
                        // returns. In the dark, ErrorMSG runs. With light but with no item or a
                        // different item equipped, a localised message is stored and Error is
                        // raised.
                        if (Colisionado.colisiOK.name == "SuletaPlaca")
                        {
                            if (INICIO.LinON == true)
                            {
                                if (INICIO.Equipo1 != null)
                                {
                                    if (INICIO.Equipo1.name == "Placa")
                                    {
                                        INICIO.Placa = 2;
                                        INICIO.INTER[18] = 1;
                                        StartCoroutine(Genera());
                                        return;
                                    }
                                    else
                                    {
                                        // This failure pattern repeats in the tool checks below.
                                        // RETARD is set, INICIO.error gets the text for
                                        // INICIO.Idioma (0 English, 1 Spanish, 2 Portuguese), and
                                        // INICIO.Error shows the Error panel on the next frame. An
                                        // Idioma outside 0 to 2 leaves the previous text in place.
                                        INICIO.RETARD = true;
                                        if (INICIO.Idioma == 0)
                                        {
                                            INICIO.error = "You need a key!";
                                        }
                                        else if (INICIO.Idioma == 1)
                                        {
                                            INICIO.error = "Necesitas una Llave!";
                                        }
                                        else if (INICIO.Idioma == 2)
                                        {
                                            INICIO.error = "Você precisa de uma chave!";
                                        }
                                        INICIO.Error = true;
                                        INICIO.Error = true;
                                    }
                                }
                                else
                                {
                                    // Same message when INICIO.Equipo1 is null, meaning nothing is
                                    // equipped.
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You need a key!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Necesitas una Llave!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Você precisa de uma chave!";
                                    }
                                    INICIO.Error = true;
                                }
                                INICIO.Error = true;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        // Tubo only reacts while INICIO.Tubo is below 1, so after one success
                        // later touches skip this branch with no message. It needs light and the
                        // Sierra item equipped; success sets Tubo to 1.
                        if (Colisionado.colisiOK.name == "Tubo" && INICIO.Tubo < 1)
                        {
                            if (INICIO.LinON == true)
                            {
                                if (INICIO.Equipo1 != null)
                                {
                                    if (INICIO.Equipo1.name == "Sierra")
                                    {
                                        INICIO.Tubo = 1;
                                        StartCoroutine(Genera());
                                        return;
                                    }
                                    else
                                    {
                                        INICIO.RETARD = true;
                                        if (INICIO.Idioma == 0)
                                        {
                                            INICIO.error = "You need a saw!";
                                        }
                                        else if (INICIO.Idioma == 1)
                                        {
                                            INICIO.error = "Necesitas una sierra!";
                                        }
                                        else if (INICIO.Idioma == 2)
                                        {
                                            INICIO.error = "Você precisa de uma serra!";
                                        }
                                        INICIO.Error = true;
                                        INICIO.Error = true;
                                    }
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You need a saw!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Necesitas una sierra!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Você precisa de uma serra!";
                                    }
                                    INICIO.Error = true;
                                }
                                INICIO.Error = true;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        // Alcohol is a pickup that only needs light. In the dark, ErrorMSG runs
                        // and the touch continues to the remaining name checks.
                        if (Colisionado.colisiOK.name == "Alcohol")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Alcohol = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        // Cuerda28 needs the Tijeras item equipped but does not need light.
                        // Success sets INTER[28] to 1, which is the condition Picaporte27 checks
                        // before it toggles.
                        if (Colisionado.colisiOK.name == "Cuerda28")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Tijeras")
                                {
                                    INICIO.INTER[28] = 1;
                                    StartCoroutine(Genera());
                                    return;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You need a scissors!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Necesitas unas tijeras!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Você precisa de uma tesoura!";
                                    }
                                    INICIO.Error = true;
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "You need a scissors!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "Necesitas unas tijeras!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "Você precisa de uma tesoura!";
                                }
                                INICIO.Error = true;
                            }
                            INICIO.Error = true;
                        }
                        // Propano fills the Garrafa item. While INICIO.Garrafa is below 2 and
                        // Garrafa is equipped, GarrafaF becomes 1 and Garrafa becomes 2. Garrafa
                        // goes from 0 to 1 at the pickup further down, then to 2 here. Once it is
                        // 2 this branch is skipped, with no message.
                        if (Colisionado.colisiOK.name == "Propano" && INICIO.Garrafa < 2)
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Garrafa")
                                {
                                    INICIO.GarrafaF = 1;
                                    INICIO.Garrafa = 2;
                                    StartCoroutine(Genera());
                                    return;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You need a jerrycan!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Necesitas una garrafa!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Você precisa de um decantador!";
                                    }
                                    INICIO.Error = true;
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "You need a jerrycan!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "Necesitas una garrafa!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "Você precisa de um decantador!";
                                }
                                INICIO.Error = true;
                            }
                            INICIO.Error = true;
                        }
                        // CajaFusible accepts the Fuse item when there is light, setting INTER[12]
                        // to 1 and Fuse to 2. Fuse at 2 is what BotonAscensor needs before it
                        // moves on, and it also makes this branch inactive afterwards.
                        if (Colisionado.colisiOK.name == "CajaFusible" && INICIO.Fuse < 2)
                        {
                            if (INICIO.LinON == true)
                            {
                                if (INICIO.Equipo1 != null)
                                {
                                    if (INICIO.Equipo1.name == "Fuse")
                                    {
                                        INICIO.INTER[12] = 1;
                                        INICIO.Fuse = 2;
                                        StartCoroutine(Genera());
                                        return;
                                    }
                                    else
                                    {
                                        INICIO.RETARD = true;
                                        if (INICIO.Idioma == 0)
                                        {
                                            INICIO.error = "You need a Fuse!";
                                        }
                                        else if (INICIO.Idioma == 1)
                                        {
                                            INICIO.error = "Necesitas un Fusible!";
                                        }
                                        else if (INICIO.Idioma == 2)
                                        {
                                            INICIO.error = "Necesitas un Fusible!";
                                        }
                                        INICIO.Error = true;
                                        INICIO.Error = true;
                                    }
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You need a Fuse!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Necesitas un Fusible!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Necesitas un Fusible!";
                                    }
                                    INICIO.Error = true;
                                }
                                INICIO.Error = true;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        // ColocaPalo places the Palo item without needing light. While Palo is
                        // below 2 and Palo is equipped, Palo becomes 2 and INTER[14] becomes 1.
                        // MoverPalo then needs Palo to be exactly 2.
                        if (Colisionado.colisiOK.name == "ColocaPalo" && INICIO.Palo < 2)
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Palo")
                                {
                                    INICIO.Palo = 2;
                                    INICIO.INTER[14] = 1;
                                    StartCoroutine(Genera());
                                    return;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You need a Lever!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Necesitas una Palanca!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Você precisa de uma alavanca!";
                                    }
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "You need a Lever!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "Necesitas una Palanca!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "Você precisa de uma alavanca!";
                                }
                                INICIO.Error = true;
                            }
                        }
                        // ColocaPalo2 works like ColocaPalo for the Pala2 item and records
                        // INTER[43]; MoverPalo2 later needs Pala2 to be 2.
                        if (Colisionado.colisiOK.name == "ColocaPalo2" && INICIO.Pala2 < 2)
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Pala2")
                                {
                                    INICIO.Pala2 = 2;
                                    INICIO.INTER[43] = 1;
                                    StartCoroutine(Genera());
                                    return;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You need a Lever!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Necesitas una Palanca!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Você precisa de uma alavanca!";
                                    }
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "You need a Lever!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "Necesitas una Palanca!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "Você precisa de uma alavanca!";
                                }
                                INICIO.Error = true;
                            }
                        }
                        // Corte succeeds only once: it needs TuboTig equipped and INTER[46] still
                        // at 0. After INTER[46] is 1, even with TuboTig equipped the touch takes
                        // the else path and shows the cannot-reach message.
                        if (Colisionado.colisiOK.name == "Corte")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "TuboTig" && INICIO.INTER[46] == 0)
                                {
                                    INICIO.INTER[46] = 1;
                                    StartCoroutine(Genera());
                                    return;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You can not reach!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "No puedes llegar!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Você não pode chegar lá!";
                                    }
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "You can not reach!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "No puedes llegar!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "Você não pode chegar lá!";
                                }
                                INICIO.Error = true;
                            }
                        }
                        // MoverPalo and MoverPalo2 are second steps. Palo (or Pala2) must already
                        // be 2 from the placing action; it becomes 3, and INTER[15] (or INTER[44])
                        // becomes 1. Example: Palo goes from 0 to 1 when picked up, to 2 when
                        // placed, then to 3 here.
                        if (Colisionado.colisiOK.name == "MoverPalo" && INICIO.Palo == 2)
                        {
                            INICIO.Palo = 3;
                            INICIO.INTER[15] = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "MoverPalo2" && INICIO.Pala2 == 2)
                        {
                            INICIO.Pala2 = 3;
                            INICIO.INTER[44] = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        // Dinamita, Destor, Sierra, Barra, Pilas, Placa, Pala and Linterna are
                        // picked up without a light check.
                        if (Colisionado.colisiOK.name == "Dinamita")
                        {
                            INICIO.Dinamita = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Destor")
                        {
                            INICIO.Destor = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Sierra")
                        {
                            INICIO.Sierra = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Barra")
                        {
                            INICIO.Barra = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Pilas")
                        {
                            INICIO.Pilas = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Placa")
                        {
                            INICIO.Placa = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Pala")
                        {
                            INICIO.Pala = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Linterna")
                        {
                            INICIO.Linterna = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        // From here down to Carne, the pickups need INICIO.LinON; in the dark,
                        // ErrorMSG raises the dark message and no counter changes. Llave1 is the
                        // one exception in this run and needs no light.
                        if (Colisionado.colisiOK.name == "Palo")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Palo = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        if (Colisionado.colisiOK.name == "Fuse")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Fuse = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        if (Colisionado.colisiOK.name == "Garrafa")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Garrafa = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        if (Colisionado.colisiOK.name == "Llave1")
                        {
                            INICIO.Llave1 = 1;
                            StartCoroutine(Genera());
                            return;
                        }
                        if (Colisionado.colisiOK.name == "Llave2")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Llave2 = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        if (Colisionado.colisiOK.name == "Llave3")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Llave3 = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        if (Colisionado.colisiOK.name == "Llave4")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Llave4 = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        if (Colisionado.colisiOK.name == "Llave5")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Llave5 = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        if (Colisionado.colisiOK.name == "Jeringa")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Jeringa = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        if (Colisionado.colisiOK.name == "Mechero")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Mechero = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        if (Colisionado.colisiOK.name == "Carne")
                        {
                            if (INICIO.LinON == true)
                            {
                                INICIO.Carne = 1;
                                StartCoroutine(Genera());
                                return;
                            }
                            else
                            {
                                ErrorMSG();
                            }
                        }
                        // The phone can be picked up only while INICIO.Phone is false. Picking it
                        // up sets Phone to true, which the KOs dial button requires.
                        if (Colisionado.colisiOK.name == "phone" && !INICIO.Phone)
                        {
                            StartCoroutine(Genera());
                            INICIO.Phone = true;
                            return;
                        }
                        // BotonAscensor splits on INICIO.Fuse. Any value other than 2 raises
                        // Error2 for the Error2 panel, marks RETARD and returns. The next check
                        // covers Fuse equal to 2, so exactly one of the two runs.
                        if (Colisionado.colisiOK.name == "BotonAscensor" && INICIO.Fuse != 2)
                        {
                            INICIO.RETARD = true;
                            INICIO.Error2 = true;
                            return;
                        }
                        // With the fuse placed, COLISION.ID is set to 10, Genera runs and
                        // INICIO.FADES is set.
                        if (Colisionado.colisiOK.name == "BotonAscensor" && INICIO.Fuse == 2)
                        {
                            COLISION.ID = 10;
                            StartCoroutine(Genera());
                            INICIO.FADES = true;
                            return;
                        }
                        // BotonAscensor2 has no precondition. It sets COLISION.ID to 12 and sets
                        // the same FADES flag.
                        if (Colisionado.colisiOK.name == "BotonAscensor2")
                        {
                            COLISION.ID = 12;
                            StartCoroutine(Genera());
                            INICIO.FADES = true;
                            return;
                        }
                        // Farmer sets INICIO.Habla. This later lets a tap on an object named
                        // Llave1 give that item; see the end of Update.
                        if (Colisionado.colisiOK.name == "Farmer")
                        {
                            INICIO.Habla = true;
                            StartCoroutine(Genera());
                            return;
                        }
                        // Door handles toggle their INTER slot between 0 and 1 on each touch and
                        // return without Genera. For the handles here, the slot index is the
                        // number in the name. A slot holding any other value, such as 2, is left
                        // as it is and the touch falls through.
                        if (Colisionado.colisiOK.name == "Picaporte1")
                        {
                            if (INICIO.INTER[1] == 0)
                            {
                                INICIO.INTER[1] = 1;
                                return;
                            }
                            if (INICIO.INTER[1] == 1)
                            {
                                INICIO.INTER[1] = 0;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte2")
                        {
                            if (INICIO.INTER[2] == 0)
                            {
                                INICIO.INTER[2] = 1;
                                return;
                            }
                            if (INICIO.INTER[2] == 1)
                            {
                                INICIO.INTER[2] = 0;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte4")
                        {
                            if (INICIO.INTER[4] == 0)
                            {
                                INICIO.INTER[4] = 1;
                                return;
                            }
                            if (INICIO.INTER[4] == 1)
                            {
                                INICIO.INTER[4] = 0;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte5")
                        {
                            if (INICIO.INTER[5] == 0)
                            {
                                INICIO.INTER[5] = 1;
                                return;
                            }
                            if (INICIO.INTER[5] == 1)
                            {
                                INICIO.INTER[5] = 0;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte6")
                        {
                            if (INICIO.INTER[6] == 0)
                            {
                                INICIO.INTER[6] = 1;
                                return;
                            }
                            if (INICIO.INTER[6] == 1)
                            {
                                INICIO.INTER[6] = 0;
                                return;
                            }
                        }
                        // INTER[26] is also one of the slots OKs moves from 1 to 2. Once it is 2,
                        // this handle no longer toggles it.
                        if (Colisionado.colisiOK.name == "Picaporte26")
                        {
                            if (INICIO.INTER[26] == 0)
                            {
                                INICIO.INTER[26] = 1;
                                return;
                            }
                            if (INICIO.INTER[26] == 1)
                            {
                                INICIO.INTER[26] = 0;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte7")
                        {
                            if (INICIO.INTER[7] == 0)
                            {
                                INICIO.INTER[7] = 1;
                                return;
                            }
                            if (INICIO.INTER[7] == 1)
                            {
                                INICIO.INTER[7] = 0;
                                return;
                            }
                        }
                        // Picaporte27 only toggles after Cuerda28 has set INTER[28] to 1. Before
                        // that, the touch falls through with no message.
                        if (Colisionado.colisiOK.name == "Picaporte27" && INICIO.INTER[28] == 1)
                        {
                            if (INICIO.INTER[27] == 0)
                            {
                                INICIO.INTER[27] = 1;
                                return;
                            }
                            if (INICIO.INTER[27] == 1)
                            {
                                INICIO.INTER[27] = 0;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte30")
                        {
                            if (INICIO.INTER[30] == 0)
                            {
                                INICIO.INTER[30] = 1;
                                return;
                            }
                            if (INICIO.INTER[30] == 1)
                            {
                                INICIO.INTER[30] = 0;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte36")
                        {
                            if (INICIO.INTER[36] == 0)
                            {
                                INICIO.INTER[36] = 1;
                                return;
                            }
                            if (INICIO.INTER[36] == 1)
                            {
                                INICIO.INTER[36] = 0;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte38")
                        {
                            if (INICIO.INTER[38] == 0)
                            {
                                INICIO.INTER[38] = 1;
                                return;
                            }
                            if (INICIO.INTER[38] == 1)
                            {
                                INICIO.INTER[38] = 0;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte39")
                        {
                            if (INICIO.INTER[39] == 0)
                            {
                                INICIO.INTER[39] = 1;
                                return;
                            }
                            if (INICIO.INTER[39] == 1)
                            {
                                INICIO.INTER[39] = 0;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte40")
                        {
                            if (INICIO.INTER[40] == 0)
                            {
                                INICIO.INTER[40] = 1;
                                return;
                            }
                            if (INICIO.INTER[40] == 1)
                            {
                                INICIO.INTER[40] = 0;
                                return;
                            }
                        }
                        // Tapadera with the Barra item equipped starts Genera, sets INTER[42] to 1
                        // and sets Llave1 back to 0. This success path has no return, so the
                        // checks that follow, including the medicine and button chain, still run
                        // for this touch; they compare names other than Hand.
                        if (Colisionado.colisiOK.name == "Tapadera")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Barra")
                                {
                                    StartCoroutine(Genera());
                                    INICIO.INTER[42] = 1;
                                    INICIO.Llave1 = 0;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "It's Bloked!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Está Bloqueado!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Está trancado!";
                                    }
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "It's Bloked!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "Está Bloqueado!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "Está trancado!";
                                }
                                INICIO.Error = true;
                            }
                        }
                        // PlatoCarne takes the CarneV item while INICIO.Perro is below 3, setting
                        // Carne to 3 and INTER[23] to 1. When Perro is 3 or more, the meat message
                        // appears even with CarneV equipped.
                        if (Colisionado.colisiOK.name == "PlatoCarne")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "CarneV" && INICIO.Perro < 3)
                                {
                                    StartCoroutine(Genera());
                                    INICIO.Carne = 3;
                                    // INTER[23] lies in the 20 to 26 range that the OKs button
                                    // moves from 1 to 2.
                                    INICIO.INTER[23] = 1;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You need Meat!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Necesitas Carne!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Necesitas Carne!";
                                    }
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "You need Meat!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "Necesitas Carne!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "Necesitas Carne!";
                                }
                                INICIO.Error = true;
                            }
                        }
                        // Tumba with the Pala item equipped starts Genera and sets INTER[32] to 1.
                        // It does not read INTER[32] first, so repeating it starts Genera again.
                        if (Colisionado.colisiOK.name == "Tumba")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Pala")
                                {
                                    StartCoroutine(Genera());
                                    INICIO.INTER[32] = 1;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You need a shovel!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Necesitas una pala!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "punho da pá!";
                                    }
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "You need a shovel!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "Necesitas una pala!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "punho da pá!";
                                }
                                INICIO.Error = true;
                            }
                        }
                        // Cajonera uses the same Barra check and locked message as Tapadera, but
                        // records INTER[41] and leaves Llave1 unchanged.
                        if (Colisionado.colisiOK.name == "Cajonera")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Barra")
                                {
                                    StartCoroutine(Genera());
                                    INICIO.INTER[41] = 1;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "It's Bloked!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "Está Bloqueado!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Está trancado!";
                                    }
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "It's Bloked!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "Está Bloqueado!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "Está trancado!";
                                }
                                INICIO.Error = true;
                            }
                        }
                        // Keyed door. With the matching key equipped and the slot still 0, the
                        // slot becomes 1, that key's counter becomes 2, and the action returns
                        // without Genera. Otherwise, if the handle object carries the tag Cerrado,
                        // INICIO.GeneCand is set. The tag test gives the same result whether or
                        // not something is equipped.
                        if (Colisionado.colisiOK.name == "Picaporte17")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Llave3" && INICIO.INTER[17] == 0)
                                {
                                    INICIO.INTER[17] = 1;
                                    INICIO.Llave3 = 2;
                                    return;
                                }
                                if (Colisionado.colisiOK.tag == "Cerrado")
                                {
                                    INICIO.GeneCand = true;
                                    return;
                                }
                            }
                            if (Colisionado.colisiOK.tag == "Cerrado")
                            {
                                INICIO.GeneCand = true;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte16")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Llave2" && INICIO.INTER[16] == 0)
                                {
                                    INICIO.INTER[16] = 1;
                                    INICIO.Llave2 = 2;
                                    return;
                                }
                                if (Colisionado.colisiOK.tag == "Cerrado")
                                {
                                    INICIO.GeneCand = true;
                                    return;
                                }
                            }
                            if (Colisionado.colisiOK.tag == "Cerrado")
                            {
                                INICIO.GeneCand = true;
                                return;
                            }
                        }
                        // Picaporte8, Picaporte37 and Picaporte29 all accept the Llave1 item. The
                        // check reads the equipped object's name, not the Llave1 counter, so each
                        // door sets its own slot when that item is held.
                        if (Colisionado.colisiOK.name == "Picaporte8")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Llave1" && INICIO.INTER[8] == 0)
                                {
                                    INICIO.INTER[8] = 1;
                                    INICIO.Llave1 = 2;
                                    return;
                                }
                                if (Colisionado.colisiOK.tag == "Cerrado")
                                {
                                    INICIO.GeneCand = true;
                                    return;
                                }
                            }
                            if (Colisionado.colisiOK.tag == "Cerrado")
                            {
                                INICIO.GeneCand = true;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte37")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Llave1" && INICIO.INTER[37] == 0)
                                {
                                    INICIO.INTER[37] = 1;
                                    INICIO.Llave1 = 2;
                                    return;
                                }
                                if (Colisionado.colisiOK.tag == "Cerrado")
                                {
                                    INICIO.GeneCand = true;
                                    return;
                                }
                            }
                            if (Colisionado.colisiOK.tag == "Cerrado")
                            {
                                INICIO.GeneCand = true;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte29")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Llave1" && INICIO.INTER[29] == 0)
                                {
                                    INICIO.INTER[29] = 1;
                                    INICIO.Llave1 = 2;
                                    return;
                                }
                                if (Colisionado.colisiOK.tag == "Cerrado")
                                {
                                    INICIO.GeneCand = true;
                                    return;
                                }
                            }
                            if (Colisionado.colisiOK.tag == "Cerrado")
                            {
                                INICIO.GeneCand = true;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte33")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Llave5" && INICIO.INTER[33] == 0)
                                {
                                    INICIO.INTER[33] = 1;
                                    INICIO.Llave5 = 2;
                                    return;
                                }
                                if (Colisionado.colisiOK.tag == "Cerrado")
                                {
                                    INICIO.GeneCand = true;
                                    return;
                                }
                            }
                            if (Colisionado.colisiOK.tag == "Cerrado")
                            {
                                INICIO.GeneCand = true;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte35")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Llave4" && INICIO.INTER[35] == 0)
                                {
                                    INICIO.INTER[35] = 1;
                                    INICIO.Llave4 = 2;
                                    return;
                                }
                                if (Colisionado.colisiOK.tag == "Cerrado")
                                {
                                    INICIO.GeneCand = true;
                                    return;
                                }
                            }
                            if (Colisionado.colisiOK.tag == "Cerrado")
                            {
                                INICIO.GeneCand = true;
                                return;
                            }
                        }
                        // Picaporte48 and Picaporte47 open with the Destor item equipped. Unlike
                        // the key doors, they change no item counter.
                        if (Colisionado.colisiOK.name == "Picaporte48")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Destor" && INICIO.INTER[48] == 0)
                                {
                                    INICIO.INTER[48] = 1;
                                    return;
                                }
                                if (Colisionado.colisiOK.tag == "Cerrado")
                                {
                                    INICIO.GeneCand = true;
                                    return;
                                }
                            }
                            if (Colisionado.colisiOK.tag == "Cerrado")
                            {
                                INICIO.GeneCand = true;
                                return;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Picaporte47")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Destor" && INICIO.INTER[47] == 0)
                                {
                                    INICIO.INTER[47] = 1;
                                    return;
                                }
                                if (Colisionado.colisiOK.tag == "Cerrado")
                                {
                                    INICIO.GeneCand = true;
                                    return;
                                }
                            }
                            if (Colisionado.colisiOK.tag == "Cerrado")
                            {
                                INICIO.GeneCand = true;
                                return;
                            }
                        }
                        // FireOn uses up the equipped GarrafaTrapo item: GarrafaTrapo becomes 2
                        // and INICIO.Equipo1 is cleared. Because all conditions sit in one test,
                        // any other item, or none, falls through with no message.
                        if (Colisionado.colisiOK.name == "FireOn" && INICIO.Equipo1 != null && INICIO.Equipo1.name == "GarrafaTrapo")
                        {
                            INICIO.GarrafaTrapo = 2;
                            INICIO.Equipo1 = null;
                            StartCoroutine(Genera());
                            return;
                        }
                        // GarrafaMecha with Mechero equipped moves GarrafaTrapo to 3 and keeps
                        // Mechero equipped. It does not read GarrafaTrapo first.
                        if (Colisionado.colisiOK.name == "GarrafaMecha" && INICIO.Equipo1 != null && INICIO.Equipo1.name == "Mechero")
                        {
                            INICIO.GarrafaTrapo = 3;
                            StartCoroutine(Genera());
                            return;
                        }
                        // Bomba takes the equipped Dinamita item: Dinamita becomes 2, Bomba
                        // becomes 1 and the equipped slot is cleared. Dinam below then uses
                        // Mechero to set Bomba to 2, without checking that Bomba is already 1.
                        if (Colisionado.colisiOK.name == "Bomba")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Dinamita")
                                {
                                    INICIO.Dinamita = 2;
                                    INICIO.Bomba = 1;
                                    INICIO.Equipo1 = null;
                                    StartCoroutine(Genera());
                                    return;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You can not do that!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "No puedes hacer eso!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Você não pode fazer isso!";
                                    }
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "You can not do that!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "No puedes hacer eso!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "Você não pode fazer isso!";
                                }
                                INICIO.Error = true;
                            }
                        }
                        if (Colisionado.colisiOK.name == "Dinam")
                        {
                            if (INICIO.Equipo1 != null)
                            {
                                if (INICIO.Equipo1.name == "Mechero")
                                {
                                    INICIO.Bomba = 2;
                                    StartCoroutine(Genera());
                                    return;
                                }
                                else
                                {
                                    INICIO.RETARD = true;
                                    if (INICIO.Idioma == 0)
                                    {
                                        INICIO.error = "You can not do that!";
                                    }
                                    else if (INICIO.Idioma == 1)
                                    {
                                        INICIO.error = "No puedes hacer eso!";
                                    }
                                    else if (INICIO.Idioma == 2)
                                    {
                                        INICIO.error = "Você não pode fazer isso!";
                                    }
                                    INICIO.Error = true;
                                }
                            }
                            else
                            {
                                INICIO.RETARD = true;
                                if (INICIO.Idioma == 0)
                                {
                                    INICIO.error = "You can not do that!";
                                }
                                else if (INICIO.Idioma == 1)
                                {
                                    INICIO.error = "No puedes hacer eso!";
                                }
                                else if (INICIO.Idioma == 2)
                                {
                                    INICIO.error = "Você não pode fazer isso!";
                                }
                                INICIO.Error = true;
                            }
                        }
                    }
                    // Medicine use. This chain is still inside the Began block, runs after the
                    // Hand dispatch, and compares the hit collider's own name. The item's counter
                    // must be 1 and INICIO.Stress at most 9. Only the first matching branch runs:
                    // the item goes to 2, the equipped slot is cleared, Stress rises by 2, and
                    // Energia.cas2 is set.
                    if (INICIO.Medicina == 1 && hit.collider.gameObject.name == "Medicina" && INICIO.Stress <= 9)
                    {
                        INICIO.Medicina = 2;
                        INICIO.Equipo1 = null;
                        // Example: Stress 9 becomes 11. At 10 the condition fails and the tap
                        // falls into the else branch, where no check matches a Medicina name.
                        INICIO.Stress += 2;
                        Energia.cas2 = true;
                    }
                    else if (INICIO.Medicina2 == 1 && hit.collider.gameObject.name == "Medicina2" && INICIO.Stress <= 9)
                    {
                        INICIO.Medicina2 = 2;
                        INICIO.Equipo1 = null;
                        INICIO.Stress += 2;
                        Energia.cas2 = true;
                    }
                    else if (INICIO.Medicina3 == 1 && hit.collider.gameObject.name == "Medicina3" && INICIO.Stress <= 9)
                    {
                        INICIO.Medicina3 = 2;
                        INICIO.Equipo1 = null;
                        INICIO.Stress += 2;
                        Energia.cas2 = true;
                    }
                    else if (INICIO.Medicina4 == 1 && hit.collider.gameObject.name == "Medicina4" && INICIO.Stress <= 9)
                    {
                        INICIO.Medicina4 = 2;
                        INICIO.Equipo1 = null;
                        INICIO.Stress += 2;
                        Energia.cas2 = true;
                    }
                    else
                    {
                        // SAVE opens a confirmation by setting INICIO.Seguro2. This happens only
                        // when Stress is above 0 and INICIO.Vision is not strictly between 0 and
                        // 3. Example: Stress 4 with Vision 3 asks for confirmation; Stress 4 with
                        // Vision 2 does nothing here.
                        if (hit.collider.gameObject.name == "SAVE" && INICIO.Stress > 0) 
                            if (INICIO.Vision <= 0 || INICIO.Vision >= 3) INICIO.Seguro2 = true;
                        // While the confirmation is open, KO cancels it and clears RETARD.
                        if (INICIO.Seguro2 == true && hit.collider.gameObject.name == "KO")
                        {
                            INICIO.RETARD = false;
                            INICIO.Seguro2 = false;
                        }
                        // OK confirms: RETARD is cleared and INICIO.Cont and INICIO.Salvar are
                        // set, then Seguro2 is dropped. Because Seguro2 is now false, the same tap
                        // goes on to the general OK handler below, which also clears the error
                        // flags and starts rest.
                        if (INICIO.Seguro2 == true && hit.collider.gameObject.name == "OK")
                        {
                            INICIO.RETARD = false;
                            INICIO.Cont = true;
                            INICIO.Salvar = true;
                            INICIO.Seguro2 = false;
                        }
                        // Any tap while the confirmation is still open stops here, including the
                        // SAVE tap that opened it. No store, load or inventory button reacts until
                        // KO or OK closes it.
                        if (INICIO.Seguro2 == true)
                        {
                            return;
                        }
                        // B1 works only when AppLovin reports a preloaded interstitial. It shows
                        // the rewarded interstitial and, in the same frame, adds 1 to Stress, sets
                        // LeeStress, clears Energia.cas2 and closes the store through BUY.
                        if (hit.collider.gameObject.name == "B1" && AppLovin.HasPreloadedInterstitial() == true)
                        {
                            AppLovin.ShowRewardedInterstitial();
                            INICIO.Stress += 1;
                            INICIO.LeeStress = true;
                            Energia.cas2 = false;
                            INICIO.BUY = false;
                            // recarga asks AppLovin for the next ad one second later, so a later
                            // B1 tap has one to show.
                            StartCoroutine(recarga());
                        }
                        // ExitStore and Store close and open the store by writing INICIO.BUY.
                        if (hit.collider.gameObject.name == "ExitStore")
                        {
                            INICIO.BUY = false;
                        }
                        if (hit.collider.gameObject.name == "Store")
                        {
                            INICIO.BUY = true;
                        }
                        // LOAD sets INICIO.Cargar, which makes Update return at its first check
                        // from the next frame on.
                        if (hit.collider.gameObject.name == "LOAD")
                        {
                            INICIO.Cargar = true;
                        }
                        // BAJA and SUBE set and clear INICIO.BAJA.
                        if (hit.collider.gameObject.name == "BAJA")
                        {
                            INICIO.BAJA = true;
                        }
                        if (hit.collider.gameObject.name == "SUBE")
                        {
                            INICIO.BAJA = false;
                        }
                        // OK dismisses messages. RETARD and the Error, Error2 and Error3 flags are
                        // cleared, so both panels hide on the next frame. rest clears RETARD again
                        // 0.4 seconds later, undoing any RETARD set by an action in that window.
                        if (hit.collider.gameObject.name == "OK")
                        {
                            INICIO.RETARD = false;
                            INICIO.Error = false;
                            INICIO.Error3 = false;
                            INICIO.Error2 = false;
                            StartCoroutine(rest());
                        }
                        else
                        {
                            // The inventory button starts sper only while BtnInvet is false and
                            // Stress is above 0. sper sets BtnInvet a tenth of a second later,
                            // after which Update returns early.
                            if (!INICIO.BtnInvet && hit.collider.gameObject.name == "BotonInventario" && INICIO.Stress > 0) StartCoroutine(sper());
                            // Flashlight toggle through LinternaBateriaIN; it works only once
                            // INICIO.LinternaBateria is 1. Turning the light on also needs
                            // INICIO.Energy of at least 1; turning it off does not. Example: with
                            // Energy 0 and the light off, the tap does nothing; with the light on,
                            // it turns off. LinON is the flag the dark checks depend on.
                            if (INICIO.LinternaBateria == 1 && hit.collider.gameObject.name == "LinternaBateriaIN" && !INICIO.LinON && INICIO.Energy >= 1)
                            {
                                hit.collider.gameObject.GetComponent<AudioSource>().Play();
                                INICIO.LinON = true;
                            }
                            else if (INICIO.LinternaBateria == 1 && hit.collider.gameObject.name == "LinternaBateriaIN" && INICIO.LinON == true)
                            {
                                hit.collider.gameObject.GetComponent<AudioSource>().Play();
                                INICIO.LinON = false;
                            }
                            else if (hit.collider.gameObject.name == "Book" && INICIO.BookFantasma == true)
                            {
                                // Book, while BookFantasma is true, sets INTER[31] to 4, Book to
                                // 3, and clears the equipped slot. INTER[31] is also set to 1 by a
                                // matching dial in Spers2.
                                INICIO.INTER[31] = 4;
                                INICIO.Book = 3;
                                INICIO.Equipo1 = null;
                            }
                            else if (hit.collider.gameObject.name == "Llave1" && INICIO.Habla == true)
                            {
                                // Tapping Llave1 after talking to Farmer (Habla true) sets Llave1
                                // to 1. It then clears Habla and sets Habla2, so it happens once
                                // for each time Habla is set.
                                INICIO.Llave1 = 1;
                                INICIO.Habla = false;
                                INICIO.Habla2=true;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Waits 0.1 seconds before setting INICIO.BtnInvet; once it is set, Update returns before
    /// reading touches.
    /// </summary>
    public virtual IEnumerator sper()
    {
		yield return new WaitForSeconds(0.1f);
        INICIO.BtnInvet = true;
    }

    /// <summary>
    /// Clears INICIO.RETARD 0.4 seconds after the OK button started this.
    /// </summary>
    public virtual IEnumerator rest()
    {
		yield return new WaitForSeconds(0.4f);
        INICIO.RETARD = false;
    }

    /// <summary>
    /// Waits half a second, then starts loading the scene named 1 asynchronously and stores the
    /// operation in INICIO.async, as the Exit button does for Menu.
    /// </summary>
    public virtual IEnumerator Carga1()
    {
		yield return new WaitForSeconds(0.5f);
        INICIO.async = Application.LoadLevelAsync("1");
    }

    /// <summary>
    /// Dial step started by KOs. It sets INICIO.Tono at once, waits half a second, and hangs up by
    /// clearing INICIO.Phone. It then compares the whole of INICIO.nume with a fixed digit string
    /// and sets INTER[31] to 1 on an exact match. Extra or missing digits fail the match, and nume
    /// is kept, so KOsBORRA is needed before retyping.
    /// </summary>
    public virtual IEnumerator Spers2()
    {
        INICIO.Tono = true;
		yield return new WaitForSeconds(0.5f);
        INICIO.Phone = false;
        if (INICIO.nume == "7419") INICIO.INTER[31]=1;
    }

    /// <summary>
    /// Feedback after a successful action. It spawns a copy of Objetivo where this object stands,
    /// then after 0.05 seconds clears Colisionado.Coger and Colisionado.colisi. The spawn comes
    /// before the first yield, so it happens inside the StartCoroutine call.
    /// </summary>
    public virtual IEnumerator Genera()
    {
        Instantiate(Objetivo, gameObject.transform.position, rot);
        yield return new WaitForSeconds(0.05f);
        // With Coger false, the next Update hides Hand and shows Objetiv.
        Colisionado.Coger = false;
        Colisionado.colisi = null;
    }

    /// <summary>
    /// Dark-room failure for the actions that need INICIO.LinON. It marks RETARD, writes the
    /// message for INICIO.Idioma 0, 1 or 2, and raises INICIO.Error so the Error panel appears on
    /// the next frame. Callers do not return after it, so the touch goes on through the remaining
    /// checks.
    /// </summary>
    public virtual void ErrorMSG()
    {
        INICIO.RETARD = true;
        if (INICIO.Idioma == 0) INICIO.error = "You can not do that in the dark!";
        if (INICIO.Idioma == 1) INICIO.error = "No puede hacer eso a oscuras!";
        if (INICIO.Idioma == 2) INICIO.error = "Você não pode fazer isso no escuro!";
        INICIO.Error = true;
    }

    /// <summary>
    /// Waits one second after B1 showed an ad, then asks AppLovin to load the next rewarded
    /// interstitial.
    /// </summary>
    public virtual IEnumerator recarga()
    {
        yield return new WaitForSeconds(1);
        AppLovin.LoadRewardedInterstitial();
    }
}
