using UnityEngine;
using System.Collections;

[System.Serializable]
public class ActivaIntersicial : MonoBehaviour {

	public GameObject A;
	public float Tiempo;
	// Use this for initialization
	IEnumerator Start () {

		yield return new WaitForSeconds(Tiempo);
		A.SetActive(true);

	}
	
	// Update is called once per frame
	void Update () {

	}
}
