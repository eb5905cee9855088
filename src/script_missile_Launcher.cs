/*
 * Spawns a projectile at this transform every fireRate seconds by comparing Time.time against the
 * next allowed fire time.
 */
using System;
using UnityEngine;

[Serializable]
public class script_missile_Launcher : MonoBehaviour {
    public GameObject projectile;
    public int fireRate = 2;
    private float nextFire;
    public void Update() {
        if (!(Time.time > nextFire)) return;
        nextFire = Time.time + fireRate;
        Instantiate(projectile, transform.position, transform.rotation);
    }
}
