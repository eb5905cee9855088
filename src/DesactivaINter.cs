using UnityEngine;

public class DesactivaINter : MonoBehaviour {
	
	public GameObject Obj;
	public int ID;

	// Use this for initialization
	public void Start () {
		if(INICIO.INTER[ID] != 0) { Obj.SetActive(false); enabled = false; }
	}
	
	// Update is called once per frame
	public void Update () {
		if(INICIO.INTER[ID] == 1){ GetComponent<AudioSource>().Play(); Obj.SetActive(false); Destroy(this);}
	}
}
