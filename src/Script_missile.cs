/*
 * Moves the object along its local x axis at a random speed of 7 to 9 units per second. The object
 * is destroyed 6 seconds after it starts.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_missile : MonoBehaviour {
    public float timeKill;
    private float randomSpeed;
    public void Start() {
        transform.eulerAngles = new Vector3(0, 180, 0);
        timeKill = Time.time;
        randomSpeed = UnityEngine.Random.Range(7f, 9f);
    }
    public void Update() {
        transform.Translate(Time.deltaTime * randomSpeed, 0, 0);
        if (!(Time.time > timeKill + 6)) return;
        Destroy(gameObject);
    }
}
