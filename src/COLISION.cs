/*
 * Shrinks or grows the player's capsule collider toward crouch or standing height according to
 * INICIO.BAJA. At each limit it snaps four child collision objects to a matching low or high
 * placement. It also keeps, in the static cy, whichever trigger object reported contact most
 * recently. Each height step clears INICIO.Caida and Caida2, so those flags stay false while the
 * capsule changes size.
 */
using UnityEngine;

[System.Serializable]
public class COLISION : MonoBehaviour {
		/// <summary>
		/// Shared statically, so every instance writes the same slot and the last writer wins.
		/// </summary>
		public static GameObject cy;
		public GameObject COLISION1; //suelo
		public GameObject COLISION2;
		public GameObject COLISION3;
		public GameObject COLISION4;
		public static int ID;
        public float Alto = 2.14f;
		public CapsuleCollider Control;		                                

		// Use this for initialization
		void Start () {
		}
		
		// Update is called once per frame
		void Update () {

		if( INICIO.BAJA == true){
		if(Control.height > 0.8f){
		// The height changes at 10 units per second. At 60 frames per second that is about 0.167
		// per frame, so going from 2.14 to 0.8 takes about nine frames.
		Control.height -= 10 * Time.deltaTime;		                                  
		INICIO.Caida = false;      
		INICIO.Caida2 = false;
		}
		}

		if( INICIO.BAJA == false){
		if(Control.height < 2.14f){		
		Control.height += 10 * Time.deltaTime;		                                   
		INICIO.Caida = false;        
		INICIO.Caida2 = false;
		}
		}        

		// This clamp runs on every frame spent at full height, not only the frame the limit is
		// reached, so the children are rewritten each frame while standing.
		if(Control.height >= 2.14f){		
		Control.height = 2.14f;

		{ Transform Colision = this.COLISION1.transform;
		Vector3 VecPos = Colision.localPosition;
		VecPos.y = 0.6710002f;
		Colision.localPosition = VecPos; }

		{ Transform Colision = this.COLISION1.transform;
		Vector3 VecScale = Colision.localScale;
		VecScale.y = 1;
		Colision.localScale = VecScale; }                                                        



		{ Transform Colision = this.COLISION2.transform;
		Vector3 VecPos = Colision.localPosition;
		VecPos.y = 0.6710002f;
		Colision.localPosition = VecPos; }

		{ Transform Colision = this.COLISION2.transform;
		Vector3 VecScale = Colision.localScale;
		VecScale.y = 1;
		Colision.localScale = VecScale; }


		{ Transform Colision = this.COLISION3.transform;
		Vector3 VecPos = Colision.localPosition;
		VecPos.y = 0.6710002f;
		Colision.localPosition = VecPos; }

		{ Transform Colision = this.COLISION3.transform;
		Vector3 VecScale = Colision.localScale;
		VecScale.y = 1;
		Colision.localScale = VecScale; }


		{ Transform Colision = this.COLISION4.transform;
		Vector3 VecPos = Colision.localPosition;
		VecPos.y = 0.6710002f;
		Colision.localPosition = VecPos; }

		{ Transform Colision = this.COLISION4.transform;
		Vector3 VecScale = Colision.localScale;
		VecScale.y = 1;
		Colision.localScale = VecScale; }
		}

		// At the crouched limit the capsule is held at 0.8, and each child is lowered and
		// flattened to fit.
		if(Control.height <= 0.8f){	
		Control.height = 0.8f;

		{ Transform Colision = this.COLISION1.transform;
		Vector3 VecPos = Colision.localPosition;
		VecPos.y = 0.2410004f;
		Colision.localPosition = VecPos; }

		{ Transform Colision = this.COLISION1.transform;
		Vector3 VecScale = Colision.localScale;
		VecScale.y = 0.4193749f;
		Colision.localScale = VecScale; }    


		{ Transform Colision = this.COLISION2.transform;
		Vector3 VecPos = Colision.localPosition;
		VecPos.y = 0.2410004f;
		Colision.localPosition = VecPos; }

		{ Transform Colision = this.COLISION2.transform;
		Vector3 VecScale = Colision.localScale;
		VecScale.y = 0.4193749f;
		Colision.localScale = VecScale; }    


		{ Transform Colision = this.COLISION3.transform;
		Vector3 VecPos = Colision.localPosition;
		VecPos.y = 0.2410004f;
		Colision.localPosition = VecPos; }

		{ Transform Colision = this.COLISION3.transform;
		Vector3 VecScale = Colision.localScale;
		VecScale.y = 0.4193749f;
		Colision.localScale = VecScale; }    


		{ Transform Colision = this.COLISION4.transform;
		Vector3 VecPos = Colision.localPosition;
		VecPos.y = 0.2410004f;
		Colision.localPosition = VecPos; }

		{ Transform Colision = this.COLISION4.transform;
		Vector3 VecScale = Colision.localScale;
		VecScale.y = 0.4193749f;
		Colision.localScale = VecScale; }

		}	
		}

		/// <summary>
		/// Overwritten on every stay callback, so with several overlapping triggers cy holds
		/// whichever one reported last.
		/// </summary>
		void OnTriggerStay( Collider other ){
		COLISION.cy = null;
		COLISION.cy = other.gameObject;		
		}

		/// <summary>
		/// Any exit clears cy, even if another trigger still overlaps; the next stay callback sets
		/// it again.
		/// </summary>
		void OnTriggerExit( Collider other ){		 	
		COLISION.cy = null;	
		}	
}
