/*
 * Makes the dog chase the "VISION" object while INICIO.Perro is 1. It is destroyed at start if
 * Perro is already 3.
 */
using UnityEngine;

public class CorreDog : MonoBehaviour {
	
	private Transform target;
  
  
  public int Vel = 5;
	
	// Use this for initialization
	public void Start () {
		target = GameObject.Find("VISION").transform;
		if(INICIO.Perro == 3) Destroy(gameObject);
		
		
	}
	
	// Update is called once per frame
	public void Update () {
		if(INICIO.Perro == 1){
			transform.LookAt(target);
			// Zeroing the quaternion's x and z leaves only y and w, a rotation about the vertical
			// axis, so the dog does not tilt.
			Quaternion rotation = transform.rotation;
			rotation.x = 0;
			transform.rotation = rotation;
			Quaternion rotation2 = transform.rotation;
			rotation2.z = 0;
			transform.rotation = rotation2;
			transform.Translate(0, 0, (Vel * Time.deltaTime));
		}
	}
	
}
