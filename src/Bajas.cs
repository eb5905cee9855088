using UnityEngine;

[System.Serializable]
public class Bajas : MonoBehaviour {


	void Start () {


	}
	
	// Update is called once per frame
	void Update () {
	
	
		
		}

	void OnTriggerStay( Collider other ){

	}

}
