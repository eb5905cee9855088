/*
 * Alternates two banner objects, A and B, in a timed loop starting five seconds after Start. Both
 * are hidden whenever INICIO.BtnInvet is true.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class ActivaBanner : MonoBehaviour {

	public GameObject A;
	public GameObject B;
	public float Tiempo;
	public float Tiempo2;
	public int i;
	public bool s;
	public static bool s2;
	
	// Use this for initialization
	IEnumerator Start () {		
		yield return new WaitForSeconds(5);
		s2 = true;
	}
	
	// Update is called once per frame
	void Update () {		
     if(INICIO.BtnInvet == true){
     	s = false;
     	s2 = true;
     	A.SetActive(false);
		B.SetActive(false);
     }
	else
	StartCoroutine(car());
	}
		
	/// <summary>
	/// Update starts this coroutine every frame, but the s flag makes all but one return at once,
	/// so only one cycle runs at a time. With Tiempo 2 and Tiempo2 3, A shows for 2 s, then B for 2
	/// s, then nothing for 3 s, and the cycle repeats.
	/// </summary>
	IEnumerator car(){	
		if(s == false)	
		if(s2 == true){s = true;
		A.SetActive(true);
		B.SetActive(false);			
		yield return new WaitForSeconds(Tiempo);	
		A.SetActive(false);
		B.SetActive(true);			
		yield return new WaitForSeconds(Tiempo);		
		A.SetActive(false);
		B.SetActive(false);			
		yield return new WaitForSeconds(Tiempo2);
		s = false;}

	}
}
