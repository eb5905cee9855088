using UnityEngine;

[System.Serializable]
public class PisaAguas : MonoBehaviour
{
    public AudioClip Normal;
    public AudioClip Agua;

    public void Start()
    {
    }

    public void Update()
    {
        if (!INICIO.Agua)
        {
            if (((AudioSource)GetComponent(typeof(AudioSource))).clip != Normal)
            {
                ((AudioSource)GetComponent(typeof(AudioSource))).clip = Normal;
            }
        }
        if (INICIO.Agua == true)
        {
            if (((AudioSource)GetComponent(typeof(AudioSource))).clip != Agua)
            {
                ((AudioSource)GetComponent(typeof(AudioSource))).clip = Agua;
            }
        }
    }
}
