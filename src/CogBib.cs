using UnityEngine;

public class CogBib : MonoBehaviour {
	
	public GameObject a;

	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
		if(INICIO.Book == 1) a.SetActive(true);
		else a.SetActive(false);
	}
}
