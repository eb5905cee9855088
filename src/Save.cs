using System;
using UnityEngine;

[Serializable]
public class Save : MonoBehaviour {
    public void Start() { }
    public void Update() {
        // While Stress is zero or below, this object is held at y=1000 every frame.
        if (INICIO.Stress > 0) return;
        const int y = 1000;
      var position = gameObject.transform.position;
       float y1;
     position.y = y1 = y;
            gameObject.transform.position = position;
    }
}
