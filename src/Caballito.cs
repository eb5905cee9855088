/*
 * Sets the Caballo animator integer to 1 once a Player-tagged collider stays in the trigger,
 * persisting that in INICIO.INTER[45].
 */
using UnityEngine;

public class Caballito : MonoBehaviour {
	
	public Animator ANIX;

	public void Start () {
		
	}
	
	public void Update () {
		if(INICIO.INTER[45] == 1){ ANIX.SetInteger("Caballo", 1);}
	}
	
	public void OnTriggerStay(Collider other)
	{
		if(((other.tag == "Player") && INICIO.INTER[45] == 0))
		{
			ANIX.SetInteger("Caballo", 1);
			INICIO.INTER[45] = 1;	
		}
	}
}
