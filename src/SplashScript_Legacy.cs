/*
 * Each LateUpdate, any particle whose energy is above the emitter's maxEnergy spawns a splash at
 * its position. That splash is destroyed after half a second, and the particle's energy is zeroed.
 */
using System;
using UnityEngine;

[Serializable]
public class SplashScript_Legacy : MonoBehaviour {
    public Transform splash;
    public void LateUpdate() {
        var particleArray = GetComponent<ParticleEmitter>().particles;
        for (var i = 0; i < GetComponent<ParticleEmitter>().particleCount; i++) {
            if (!(particleArray[i].energy <= GetComponent<ParticleEmitter>().maxEnergy)) {
                var splashCopy = Instantiate(splash, particleArray[i].position, Quaternion.identity);
                particleArray[i].energy = 0;
                Destroy(splashCopy.gameObject, 0.5f);
            }
        }
        // particles hands back a copy, so the edited array must be assigned back for the changes
        // to apply.
        GetComponent<ParticleEmitter>().particles = particleArray;
    }
}
