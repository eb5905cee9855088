/*
 * Every frame, enables the one object that matches INICIO.Idioma (ING for 0, ESP for 1, POR for 2,
 * RUS for 3) and disables the other three.
 */
using UnityEngine;

[System.Serializable]
public class Idiomasdos : MonoBehaviour {

public GameObject ING;
public GameObject ESP;
public GameObject POR;
public GameObject RUS;


	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	// For any value outside 0 to 3 no block runs, so all four objects keep their previous active
	// states. All four fields must be assigned, or SetActive throws.
	if(INICIO.Idioma == 0 )
	{
	ING.SetActive(true);
	ESP.SetActive(false);
	POR.SetActive(false);
	RUS.SetActive(false);
	
	}
	if(INICIO.Idioma == 1 )
	{
	ING.SetActive(false);
	ESP.SetActive(true);
	POR.SetActive(false);
	RUS.SetActive(false);
	}
	if(INICIO.Idioma == 2 )
	{
	ING.SetActive(false);
	ESP.SetActive(false);
	POR.SetActive(true);
	RUS.SetActive(false);
	}
	if(INICIO.Idioma == 3 )
	{
	ING.SetActive(false);
	ESP.SetActive(false);
	POR.SetActive(false);
	RUS.SetActive(true);
	}
	
	
	
	
	}
}
