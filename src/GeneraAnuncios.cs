/*
 * Spawns a copy of Objetivo here at random intervals of 1.2 to 2.55 seconds. Update starts the
 * coroutine every frame, and the deg flag lets only one wait run at a time.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GeneraAnuncios : MonoBehaviour {
    public GameObject Objetivo;
    public bool deg = false;
    Quaternion rot = Quaternion.identity;
    void Start(){
        deg = false;
    }
   void Update(){
   StartCoroutine(dege());
   }
    public IEnumerator dege(){            
        if( deg == false ){deg = true;
           Instantiate( Objetivo, this.gameObject.transform.position, rot );
           yield return new WaitForSeconds(Random.Range(1.2f, 2.55f));           
            deg = false;
        }
    }
}
