/*
 * Shows exactly one of three button objects according to the static btn: 0 shows btn1, 1 shows
 * btn2 and 2 shows btn3. Any other value leaves them unchanged.
 */
using UnityEngine;

[System.Serializable]
public class screen : MonoBehaviour {

	public static int btn;
	public GameObject btn1;
	public GameObject btn2;
	public GameObject btn3;
	public static bool toc;
	
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {

	if( btn == 0 ){
		btn1.SetActive(true);
		btn2.SetActive(false);
		btn3.SetActive(false);
	}
	if( btn == 1 ){
		btn1.SetActive(false);
		btn2.SetActive(true);
		btn3.SetActive(false);
	}
	if( btn == 2 ){
		btn1.SetActive(false);
		btn2.SetActive(false);
		btn3.SetActive(true);
	}
	}


}
