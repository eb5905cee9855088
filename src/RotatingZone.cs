/*
 * Spins the object about its local up axis at rotationSpeed degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class RotatingZone : MonoBehaviour {
    public float rotationSpeed = 1;
    public void Update() { transform.Rotate(Vector3.up * Time.deltaTime * rotationSpeed); }
}
