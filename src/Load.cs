/*
 * Runs a splash screen: it keeps the display awake, rescales its GUITexture from a 1136 by 639
 * layout to the real screen, and then enables its Animator. While LOAD is true it flags INICIO for
 * loading, sets that resolution and loads the scene named Escene.
 */
using UnityEngine;
using System.IO;
using System.Collections;

[System.Serializable]
public class Load : MonoBehaviour {

	public bool LOAD;
	public string Escene;
	public static int Ancho;
	public static int Alto;
	string Ruta;
	
	// Use this for initialization
	IEnumerator Start () {

		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		yield return new WaitForSeconds(1); //no borrar
		Ruta = Path.Combine(Application.persistentDataPath, "sth/");
        yield return new WaitForSeconds(0.1f); //no borrar

		// Each inset value is scaled by the real screen size over the reference size. On a
		// 2272-pixel-wide screen, a width of 100 and an x of 50 become 200 and 100.
		Rect inset = this.GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.width * inset.width / 1136;
		this.GetComponent<GUITexture>().pixelInset = inset;

		inset = this.GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * inset.height / 639;
		this.GetComponent<GUITexture>().pixelInset = inset;

		inset = this.GetComponent<GUITexture>().pixelInset;
		inset.x = inset.x * Screen.width / 1136;
		this.GetComponent<GUITexture>().pixelInset = inset;

		inset = this.GetComponent<GUITexture>().pixelInset;
		inset.y = inset.y * Screen.height / 639;
		this.GetComponent<GUITexture>().pixelInset = inset;
		yield return new WaitForSeconds(0.1f); //no borrar
		
		this.GetComponent<Animator>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {

	// A new carga coroutine starts on every frame that LOAD stays true.
	if( LOAD == true )
       StartCoroutine( carga() );
	}

	public IEnumerator carga(){
		INICIO.FirstLoad = true;		
        INICIO.Cargar = true;
        Ancho = 1136;
        Alto = 639;     

		yield return new WaitForSeconds(1); //no borrar
	    Screen.SetResolution(Ancho, Alto, true);   

		yield return new WaitForSeconds(0.1f); //no borrar
		Application.LoadLevel( Escene );

	}	

	
}
