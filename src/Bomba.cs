/*
 * Steps a wall sequence keyed on INICIO.Bomba. At 1 it shows Din and disables the box collider; at
 * 2 it shows Mech and starts the timed blast; at 4 it hides Muro and Din and destroys this object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Bomba : MonoBehaviour {

		public GameObject Muro;
		public GameObject Din;
		public GameObject Mech;                                
		public GameObject Objetivo;
		Quaternion rot = Quaternion.identity;
		
		// Use this for initialization
		void Start () {
		}
		
		// Update is called once per frame
		void Update () {

		if(INICIO.Bomba == 4){ Muro.SetActive(false); Din.SetActive(false); Destroy(this.gameObject);}

		if(INICIO.Bomba == 1){
		Din.SetActive(true);
		GetComponent<BoxCollider>().enabled = false;
		}

		if(INICIO.Bomba == 2){
		Mech.SetActive(true);
		StartCoroutine(espr());
		}

		}

		/// <summary>
		/// Bomba is set to 3 first so Update stops restarting this coroutine on later frames. After
		/// 1 s it spawns Objetivo as a child, and 3 s later it sets Bomba to 4.
		/// </summary>
		public IEnumerator espr(){
		     INICIO.Bomba = 3;
		     yield return new WaitForSeconds(1);
		     GameObject objeto2 = Instantiate( Objetivo, this.gameObject.transform.position, rot );
		     objeto2.transform.parent = this.gameObject.transform;
		     INICIO.GeneCand2 = false;

		     Muro.SetActive(false);
		     Din.SetActive(false);

		     yield return new WaitForSeconds(3);
		     INICIO.Bomba = 4;
			}
		
		}
