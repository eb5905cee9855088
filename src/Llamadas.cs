using UnityEngine;

[System.Serializable]
public class Llamadas : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	

/// PHONE ///

if(gameObject.name == "phone" && INICIO.INTER[31]== 1 )
	{
	GetComponent<AudioSource>().Play();
	// Moving from 1 to 2 makes Play run once rather than every frame; Farmer is destroyed from
	// stage 2 on.
	INICIO.INTER[31] = 2;
	
	}
	

if(gameObject.name == "phone" && INICIO.INTER[31] == 5 )
	{
	GetComponent<AudioSource>().Stop();
	
	}

if(gameObject.name == "Farmer" && INICIO.INTER[31] >= 2 )
	{
	Destroy(gameObject);
	
	}


}
}
